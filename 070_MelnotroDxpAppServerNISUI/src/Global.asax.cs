/*
 * Starts the web application and shapes each request around forms authentication over the identity
 * service. At start it registers areas, filters, routes, bundles and logging, sets the identity
 * service address and then initialises the container. For each request it requires session state
 * and wraps a forms-authenticated user in an IDSPrincipal built from the ticket's user data. It
 * also turns redirects of AJAX requests into 401 answers.
 */
using System;
using System.Net;
using System.Web;
using System.Web.Mvc;
using System.Web.Optimization;
using System.Web.Routing;
using System.Web.Security;
using DXPServerSDK.Web;
using Melnotro.DxpAppServer.Shell;
using Melnotro.DxpAppServer.Shell.Classes;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.Web;

namespace Melnotro.DxpAppServer.NIS.UI
{
    /// <summary>
    /// The application of /nisconsole: the NIS console over the NIS web service (NISServiceUrl) and the App Registry
    /// (AppRegistryServiceUrl), forms authentication over the IDS session.
    /// </summary>
    public class MvcApplication : HttpApplication
    {
        public static void RegisterRoutes(RouteCollection routes)
        {
            // Requests for .axd handlers are kept away from controller matching, and this must
            // precede the default route because routes are tried in order.
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");
            ShellUtils.RegisterCommonRoutes(routes);
            // With the defaults, "/" goes to Nis/Index, and the namespace list keeps controllers
            // of the same name in other assemblies from being chosen.
            routes.MapRoute("Default", "{controller}/{action}/{id}",
                new { controller = "Nis", action = "Index", id = UrlParameter.Optional },
                new[] { "Melnotro.DxpAppServer.NIS.UI.Controllers" });
        }

        protected void Application_Start()
        {
            AreaRegistration.RegisterAllAreas();
            FilterConfig.RegisterCommonGlobalFilters(GlobalFilters.Filters);
            RegisterRoutes(RouteTable.Routes);
            BundleConfig.RegisterBundles(BundleTable.Bundles);
            NLogHelper.ConfigurateLogger("NISConsole");
            NLogHelper.Info("Application started");
            // Outgoing HTTP requests send their body at once instead of first waiting for a
            // 100-Continue reply.
            ServicePointManager.Expect100Continue = false;
            IDSMembershipSettings.IDSServiceUrl = AppsServerConfigWrapper.Instance.IndetityServiceUrl;
            Bootstrapper.Initialise();
        }

        protected void Application_PostAuthorizeRequest()
        {
            // Every request gets read-write session state, even when its handler declared none.
            HttpContext.Current.SetSessionStateBehavior(System.Web.SessionState.SessionStateBehavior.Required);
        }

        protected void Application_PostAuthenticateRequest(object sender, EventArgs e)
        {
            var principal = HttpContext.Current.User;
            if (principal == null || !principal.Identity.IsAuthenticated)
                return;

            var identity = principal.Identity as FormsIdentity;
            if (identity == null)
                return;
            // Only forms identities are wrapped; other authenticated identities keep their
            // principal unchanged.
            HttpContext.Current.User = new IDSPrincipal(principal, identity.Ticket.UserData);
        }

        protected void Application_EndRequest()
        {
            // IsAjaxRequest checks the X-Requested-With header, so the script gets a 401 with an
            // empty body instead of silently following the redirect to an HTML page.
            if (Context.Response.StatusCode == 302 && new HttpRequestWrapper(Context.Request).IsAjaxRequest())
            {
                Context.Response.Clear();
                Context.Response.StatusCode = (int)HttpStatusCode.Unauthorized;
            }
        }
    }
}
