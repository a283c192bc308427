/*
 * Configures the MVC application at startup and hooks per-request events. Startup registers
 * filters, routes, bundles, the DevExpress model binder, dependency injection, logging and the
 * identity service address. After authentication, each request gets an IDS principal built from
 * the forms ticket. At the end of each request, Ajax redirects are turned into 401 responses.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Optimization;
using System.Web.Routing;
using System.Web.UI;
using Melnotro.DxpAppServer.Shell;
using DevExpress.Web.Mvc;
using DevExpress.Web.ASPxClasses;

namespace VaultExplorer
{
    public class MvcApplication : System.Web.HttpApplication
    {
        public static void RegisterGlobalFilters(GlobalFilterCollection filters)
        {
            Melnotro.DxpAppServer.Shell.FilterConfig.RegisterCommonGlobalFilters(filters);
        }


        public static void RegisterRoutes(RouteCollection routes)
        {
            // Requests for .axd and .ashx handlers bypass MVC routing, so their HTTP handlers run
            // directly.
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");
            routes.IgnoreRoute("{resource}.ashx/{*pathInfo}");
            Melnotro.DxpAppServer.Shell.Classes.ShellUtils.RegisterCommonRoutes(routes);

            // Maps EmbeddedContent/{file} to the Resources controller of the shell assembly, with
            // the App embedded location as a default. The namespace list restricts controller
            // lookup to that assembly. SearchViewModel builds its image paths in this form.
            routes.MapRoute("EmbeddedContent",
                "EmbeddedContent/{file}",
                new { controller = "Resources", action = "GetResource", file = UrlParameter.Optional, location = Melnotro.DxpAppServer.Shell.Classes.Bundles.EmbeddedLocation.App },
                new[] { "Melnotro.DxpAppServer.Shell.Controllers" });

            // Catch-all route; an empty path lands on Explorer/Index.
            routes.MapRoute(
                "Default", // Route name
                "{controller}/{action}/{id}", // URL with parameters
                new { controller = "Explorer", action = "Index", id = UrlParameter.Optional }, // Parameter defaults
                new[] { "VaultExplorer.Controllers" }
            );

        }

        protected void Application_Start()
        {
            AreaRegistration.RegisterAllAreas();

            RegisterGlobalFilters(GlobalFilters.Filters);
            RegisterRoutes(RouteTable.Routes);
            BundleConfig.RegisterBundles(BundleTable.Bundles);
            BundleTable.EnableOptimizations = true;

            // Replaces the default model binder for every action, so DevExpress editor values bind
            // to action parameters.
            ModelBinders.Binders.DefaultBinder = new DevExpressEditorsBinder();
            Bootstrapper.Initialise();

            Melnotro.NetConfiguration.Classes.NLogHelper.ConfigurateLogger("VaultExplorer");
            NLog.LogManager.GetCurrentClassLogger().Info("Application started");

            Melnotro.NetConfiguration.Classes.AppsServerConfigWrapper appsServerConfig = Melnotro.NetConfiguration.Classes.AppsServerConfigWrapper.Instance;

            DXPServerSDK.Web.IDSMembershipSettings.IDSServiceUrl = appsServerConfig.IndetityServiceUrl;

        }

        protected void Application_AcquireRequestState(object sender, EventArgs e)
        {
            ASPxWebControl.SetIECompatibilityModeEdge();
        }

        /// <summary>
        /// Runs after forms authentication has set the user. Anonymous requests and identities that
        /// are not forms identities keep their principal; all others are wrapped in an IDSPrincipal
        /// built from the ticket's UserData.
        /// </summary>
        protected void Application_PostAuthenticateRequest(object sender, EventArgs e)
        {
            var contextPrincipal = HttpContext.Current.User;
            if (contextPrincipal == null || !contextPrincipal.Identity.IsAuthenticated)
            {//AnonymousIdentity
                return;
            }
            var identity = contextPrincipal.Identity as System.Web.Security.FormsIdentity;
            if (identity == null)
            {
                return;
            }

            var principal = new Melnotro.Sdk.DxpAppServer.Web.IDSPrincipal(contextPrincipal, identity.Ticket.UserData);

            HttpContext.Current.User = principal;
        }

        protected void Application_EndRequest()
        {
            var context = new HttpContextWrapper(Context);

            // An XMLHttpRequest follows a 302 transparently and would receive the page at the
            // redirect target. For Ajax requests, the body is therefore cleared and 401 is
            // returned instead, which client script can detect.
            if (Context.Response.StatusCode == 302 && context.Request.IsAjaxRequest())
            {
                Context.Response.Clear();
                Context.Response.StatusCode = 401;
            }
        }

        protected void Application_End(object sender, EventArgs e)
        {
            NLog.LogManager.GetCurrentClassLogger().Info("Application Stoped");
        }
    }
}
