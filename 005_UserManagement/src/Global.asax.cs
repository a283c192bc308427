/*
 * Starts the web application and handles events for each request. On start it registers areas, Web
 * API, global filters, routes, bundles, logging and the identity service URL. For each request, a
 * forms-authenticated user is wrapped in an IDSPrincipal built from the ticket's user data.
 * Session state is required after authorization. At the end of a request, a redirect sent to an
 * AJAX caller is turned into a 401.
 */
using System;
using System.Web;
using System.Web.Http;
using System.Web.Mvc;
using System.Web.Optimization;
using System.Web.Routing;
using System.Net;
using Melnotro.DxpAppServer.Shell;
using Melnotro.DxpAppServer.Shell.Classes;
using Melnotro.NetConfiguration.Classes;
using DXPServerSDK.Web;
using UserManagement.App_Start;
using System.Security.Principal;
using System.Web.Security;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.Web;

namespace UserManagement
{
    public class MvcApplication : System.Web.HttpApplication
    {
        public static void RegisterRoutes(RouteCollection routes)
        {
            // Requests for .axd and .ashx handlers bypass MVC routing.
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");
            routes.IgnoreRoute("{resource}.ashx/{*pathInfo}");

            // Shared routes are registered before the app's own routes, so on an overlap they
            // match first.
            ShellUtils.RegisterCommonRoutes(routes);

            // "templates/AddUserDialog" goes to TemplatesController.Index with templateName =
            // "AddUserDialog".
            routes.MapRoute(
                         "Html Templates",
                          "templates/{templateName}",
                          new { controller = "Templates", action = "Index" }, 
                          new[] { "UserManagement.Controllers" }
                     );

            routes.MapRoute(
                    "users page",
                    "users",
                    new { controller = "Home", action = "Users" }
            );

            routes.MapRoute(
                    "roles page",
                    "roles",
                    new { controller = "Home", action = "Roles" }
            ); 

            // The catch-all pattern comes last so the fixed paths above match before it. "/"
            // resolves to Home/Index.
            routes.MapRoute(
                    "Default",
                    "{controller}/{action}/{id}",
                    new { controller = "Home", action = "Index", id = UrlParameter.Optional }, 
                    new[] { "UserManagement.Controllers" } 
            );
        }

        protected void Application_Start()
        {
            AreaRegistration.RegisterAllAreas();
            WebApiConfig.Register(GlobalConfiguration.Configuration);
            FilterConfig.RegisterCommonGlobalFilters(GlobalFilters.Filters);
            RegisterRoutes(RouteTable.Routes);
            BundleConfig.RegisterBundles(BundleTable.Bundles);
            NLogHelper.ConfigurateLogger("UserManagement");
            NLogHelper.Info("Application started");
            // Stops .NET from sending an "Expect: 100-continue" header and waiting for the
            // server's reply before it sends a request body.
            ServicePointManager.Expect100Continue = false;
            // The identity service URL is copied from app configuration once, at startup.
            IDSMembershipSettings.IDSServiceUrl = AppsServerConfigWrapper.Instance.IndetityServiceUrl;
        }

        protected void Application_PostAuthorizeRequest()
        {
            // Every request is forced to have read-write session state.
            System.Web.HttpContext.Current.SetSessionStateBehavior(System.Web.SessionState.SessionStateBehavior.Required);
        }

        /// <summary>
        /// Anonymous requests, and identities other than FormsIdentity, keep the principal they
        /// already have.
        /// </summary>
        protected void Application_PostAuthenticateRequest(Object sender, EventArgs e)
        {
            IPrincipal principal = HttpContext.Current.User;

            if (principal == null) return;

            if (!principal.Identity.IsAuthenticated)
            {
                return;
            }

            var formsIdentity = principal.Identity as FormsIdentity;
            if (formsIdentity == null)  return;

            var ticketUserData = formsIdentity.Ticket.UserData;
            // The original principal and the ticket's UserData string are passed to IDSPrincipal,
            // which replaces the user for the rest of the request.
            HttpContext.Current.User = new IDSPrincipal(principal, ticketUserData);
        }

        protected void Application_EndRequest()
        {
            var context = new HttpContextWrapper(Context);

            // If we're an ajax request, and doing a 302, then we actually need to do a 401
            if (Context.Response.StatusCode == 302 && context.Request.IsAjaxRequest())
            {
                // The redirect output is cleared so the AJAX caller gets a bare 401 status.
                Context.Response.Clear();
                Context.Response.StatusCode = 401;
            }
        }

        protected void Application_End(Object sender, EventArgs e)
        {
            NLogHelper.Info("Application Stoped");
        }

    }
}
