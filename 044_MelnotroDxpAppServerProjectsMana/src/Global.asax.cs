/*
 * Hosts the projects-management MVC and Web API application. Application_Start wires up Web API,
 * filters, routes, bundles, the Bootstrapper, logging, the identity service URL and the session
 * cache. Per-request handlers do three things: they wrap an authenticated forms principal in an
 * IDSPrincipal, they require session state, and they turn redirects of AJAX calls into 401
 * answers.
 */
using System;
using System.Net;
using System.Web;
using System.Web.Http;
using System.Web.Mvc;
using System.Web.Optimization;
using System.Web.Routing;
using Melnotro.DxpAppServer.Shell.Classes;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.Web;
using DXPServerSDK.Web;

namespace Melnotro.DxpAppServer.ProjectsManagement
{
    /// <summary>
    /// The application of /projectsmanagement, laid out as 084's: WebApi over the Projects, Security and VCS
    /// services, one page (Home/Index), forms authentication over the IDS session.
    /// </summary>
    public class MvcApplication : HttpApplication
    {
        public static void RegisterRoutes(RouteCollection routes)
        {
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");
            ShellUtils.RegisterCommonRoutes(routes);

            // The namespaces argument limits controller lookup for this route to the application's
            // own Controllers namespace.
            routes.MapRoute(
                "Default",
                "{controller}/{action}/{id}",
                new { controller = "Home", action = "Index", id = UrlParameter.Optional },
                new[] { "Melnotro.DxpAppServer.ProjectsManagement.Controllers" }
            );
        }

        /// <summary>
        /// Only an authenticated FormsIdentity is replaced. Its ticket's UserData is handed to
        /// IDSPrincipal together with the original principal. Anonymous requests and other identity
        /// types keep their principal unchanged.
        /// </summary>
        protected void Application_PostAuthenticateRequest(object sender, EventArgs e)
        {
            var principal = HttpContext.Current.User;
            if (principal == null || !principal.Identity.IsAuthenticated)
            {
                return;
            }

            var identity = principal.Identity as System.Web.Security.FormsIdentity;
            if (identity == null)
            {
                return;
            }

            HttpContext.Current.User = new IDSPrincipal(principal, identity.Ticket.UserData);
        }

        protected void Application_Start()
        {
            AreaRegistration.RegisterAllAreas();

            // Web API routes are added to the same RouteTable. Registering them before
            // RegisterRoutes lets "api/..." paths match before the catch-all
            // "{controller}/{action}/{id}" route.
            WebApiConfig.Register(GlobalConfiguration.Configuration);
            FilterConfig.RegisterGlobalFilters(GlobalFilters.Filters);
            RegisterRoutes(RouteTable.Routes);
            BundleConfig.RegisterBundles(BundleTable.Bundles);
            Bootstrapper.Initialise();
            NLogHelper.ConfigurateLogger("ProjectsManagement");
            NLogHelper.Info("Application started");

            IDSMembershipSettings.IDSServiceUrl = AppsServerConfigWrapper.Instance.IndetityServiceUrl;
            SessionCacheManager.EnableSessionCache(AppsServerConfigWrapper.Instance.SessionCacheLifeTime);
        }

        protected void Application_PostAuthorizeRequest()
        {
            // This must happen before session state is acquired, which is why it sits in
            // PostAuthorizeRequest. Required gives every request read/write session, Web API calls
            // included.
            HttpContext.Current.SetSessionStateBehavior(System.Web.SessionState.SessionStateBehavior.Required);
        }

        protected void Application_EndRequest()
        {
            HttpRequestBase request = new HttpRequestWrapper(Context.Request);

            // Forms authentication answers an unauthenticated request with a 302 to the login
            // page. For AJAX calls the output is cleared and the status is replaced by 401, so the
            // script sees the failure instead of following a redirect.
            if (Context.Response.StatusCode == 302 && request.IsAjaxRequest())
            {
                Context.Response.Clear();
                Context.Response.StatusCode = (int)HttpStatusCode.Unauthorized;
            }
        }
    }
}
