/*
 * ASP.NET application class that sets up the VCS management site at startup and hooks into each
 * request. Application_Start registers areas, Web API, filters, routes and bundles, then runs the
 * bootstrapper and sets up logging, the identity service URL and the session cache. After
 * authentication, a forms principal is wrapped in an IDSPrincipal built from the ticket's user
 * data. After authorization, session state is switched on. At request end, a redirect answer to an
 * AJAX call is changed into a 401.
 */
using System;
using System.Net;
using System.Security.Principal;
using System.Web;
using System.Web.Http;
using System.Web.Mvc;
using System.Web.Optimization;
using System.Web.Routing;
using Melnotro.DxpAppServer.Shell;
using Melnotro.DxpAppServer.Shell.Classes;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.Web;
using DXPServerSDK.Web;
using UserManagement.App_Start;

namespace Melnotro.DxpAppServer.VCSManagement
{
    public class MvcApplication : HttpApplication
    {
        public static void RegisterGlobalFilters(GlobalFilterCollection filters)
        {
            FilterConfig.RegisterCommonGlobalFilters(filters);
        }

        public static void RegisterRoutes(RouteCollection routes)
        {
            // Requests for .axd and .ashx handlers bypass MVC routing.
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");
            routes.IgnoreRoute("{resource}.ashx/{*pathInfo}");
            ShellUtils.RegisterCommonRoutes(routes);

            // A URL with no segments resolves to the Vcs controller's Index action. The namespace
            // array limits controller lookup to this project's Controllers namespace.
            routes.MapRoute(
                "Default", // Route name
                "{controller}/{action}/{id}", // URL with parameters
                new { controller = "Vcs", action = "Index", id = UrlParameter.Optional }, // Parameter defaults
                new[] { "Melnotro.DxpAppServer.VCSManagement.Controllers" }
            );
        }

        protected void Application_PostAuthenticateRequest(object sender, EventArgs e)
        {
            var principal = HttpContext.Current.User;
            // Anonymous requests, and identities that are not forms identities, keep the principal
            // they arrived with.
            if (principal == null || !principal.Identity.IsAuthenticated)
            {
                return;
            }

            var identity = principal.Identity as System.Web.Security.FormsIdentity;
            if (identity == null)
            {
                return;
            }

            // The forms ticket's UserData string goes to IDSPrincipal along with the original
            // principal. Replacing HttpContext.Current.User makes the new principal what later
            // pipeline stages and controllers see.
            var newPrincipal = new IDSPrincipal(principal, identity.Ticket.UserData);
            HttpContext.Current.User = newPrincipal;
        }

        protected void Application_Start()
        {
            AreaRegistration.RegisterAllAreas();

            WebApiConfig.Register(GlobalConfiguration.Configuration);
            RegisterGlobalFilters(GlobalFilters.Filters);
            RegisterRoutes(RouteTable.Routes);
            BundleConfig.RegisterBundles(BundleTable.Bundles);
            Bootstrapper.Initialise();
            NLogHelper.ConfigurateLogger("VCS");
            NLogHelper.Info("Application started");

            IDSMembershipSettings.IDSServiceUrl = AppsServerConfigWrapper.Instance.IndetityServiceUrl;
            SessionCacheManager.EnableSessionCache(AppsServerConfigWrapper.Instance.SessionCacheLifeTime);
        }

        /// <summary>
        /// This event comes before session state is acquired, so setting Required here still takes
        /// effect. It makes session available on every request, even for handlers that would not
        /// ask for it.
        /// </summary>
        protected void Application_PostAuthorizeRequest()
        {
            HttpContext.Current.SetSessionStateBehavior(System.Web.SessionState.SessionStateBehavior.Required);
        }

        protected void Application_End(Object sender, EventArgs e)
        {
            NLogHelper.Info("Application Stoped");
        }

        protected void Application_EndRequest()
        {
            HttpRequestBase request = new HttpRequestWrapper(Context.Request);

            // A 302 reply to an AJAX call would be followed silently by the browser. Clearing the
            // response and sending 401 lets client script detect that the call was not authorised.
            if (Context.Response.StatusCode == 302 && request.IsAjaxRequest())
            {
                Context.Response.Clear();
                Context.Response.StatusCode = (int)HttpStatusCode.Unauthorized;
            }
        }
    }
}
