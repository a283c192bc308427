/*
 * Sets up areas, Web API, filters, routes and the dependency container at application start. After
 * each request is authenticated, a forms-authenticated user is replaced by an IDSPrincipal built
 * from the user data in the forms ticket, so later code can read that data from the principal.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.Http;
using Melnotro.Sdk.DxpAppServer.Web;
using System.Security.Principal;

namespace Melnotro.DxpAppServer.VaultExplorer.Plugins.AspectChildren 
{
    // Note: For instructions on enabling IIS6 or IIS7 classic mode, 
    // visit http://go.microsoft.com/?LinkId=9394801

    public class MvcApplication : HttpApplication 
    {
        protected void Application_Start()
        {
            AreaRegistration.RegisterAllAreas();

            WebApiConfig.Register(GlobalConfiguration.Configuration);
            FilterConfig.RegisterGlobalFilters(GlobalFilters.Filters);
            RouteConfig.RegisterRoutes(RouteTable.Routes);

            // Runs last, after routes exist; until it runs, controllers that need the repository
            // cannot be built.
            Bootstrapper.Initialise();
        }

        protected void Application_PostAuthenticateRequest(System.Object sender, EventArgs e)
        {
            // Extend user for IDS
            IPrincipal user = HttpContext.Current.User;

            if (user == null || !user.Identity.IsAuthenticated)
            {
                return;
            }

            // Only forms identities carry a ticket; any other identity keeps its original
            // principal.
            var formsIdentity = user.Identity as System.Web.Security.FormsIdentity;

            if (formsIdentity == null)
            {
                return;
            }

            var currentUser = new IDSPrincipal(user, formsIdentity.Ticket.UserData);

            HttpContext.Current.User = currentUser;
        }
    }
}
