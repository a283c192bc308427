/*
 * Starts and wires up the application. Application_Start registers Web API, filters, MVC routes
 * and bundles, installs the DevExpress binder and the Unity resolvers, configures logging and
 * points the membership settings at the identity service. On each request, forms-authenticated
 * users are rewrapped as IDSPrincipal. Redirects answering Ajax calls become 401, so client script
 * sees the status instead of a followed redirect.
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
using Melnotro.Sdk.DxpAppServer.Web;
using CatalogManagement.App_Start;
using DevExpress.Web.Mvc;
using NLog;
using DXPServerSDK.Web;
using System.Web.Security;

namespace CatalogManagement
{
    // Note: For instructions on enabling IIS6 or IIS7 classic mode, 
    // visit http://go.microsoft.com/?LinkId=9394801

    public class MvcApplication : HttpApplication
    {
        public static void RegisterGlobalFilters(GlobalFilterCollection filters)
        {
            FilterConfig.RegisterCommonGlobalFilters(filters);
        }

        public static void RegisterRoutes(RouteCollection routes)
        {
            // Keeps requests for .axd and .ashx handlers out of MVC routing.
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");
            routes.IgnoreRoute("{resource}.ashx/{*pathInfo}");

            ShellUtils.RegisterCommonRoutes(routes);
            // The namespace list makes Default pick controllers only from
            // CatalogManagement.Controllers, so same-named controllers in referenced assemblies
            // cause no ambiguity.
            routes.MapRoute(
                "Default",                                          // Route name
                "{controller}/{action}/{id}",                       // URL with parameters
                new {controller = "Home", action = "Index", id = UrlParameter.Optional},  // Parameter defaults
                new[] { "CatalogManagement.Controllers" }
            );
        }
        protected void Application_PostAuthenticateRequest(object sender, EventArgs e)
        {
            // Get the authentication cookie.
            IPrincipal principal = HttpContext.Current.User;
            if (principal == null || !principal.Identity.IsAuthenticated)
                return;
            // Get the IPrincipal.
            // Get an IIdentity for the specified authentication type.
            FormsIdentity identity = principal.Identity as FormsIdentity;

            // Only forms identities carry a ticket. Any other authenticated identity keeps its
            // original principal.
            if (identity == null)
                return;
            // Create the IDSPrincipal and rewrite the User for the current HttpContext.
            IDSPrincipal userPrincipal = new IDSPrincipal(principal, identity.Ticket.UserData);
            HttpContext.Current.User = userPrincipal;
        }
        protected void Application_Start()
        {
            //register Web API Controllers 
            AreaRegistration.RegisterAllAreas();
            WebApiConfig.Register(GlobalConfiguration.Configuration);

            RegisterGlobalFilters(GlobalFilters.Filters);
            RegisterRoutes(RouteTable.Routes);
            BundleConfig.RegisterBundles(BundleTable.Bundles);

            // Replaces the default binder for every action. SuppliersModelBinder still applies
            // wherever an action parameter names it.
            ModelBinders.Binders.DefaultBinder = new DevExpressEditorsBinder();
            // Must run before any request reaches HomeController or the API SuppliersController,
            // because their only constructors need an ISuppliersRepository.
            Bootstrapper.Initialise();
            NLogHelper.ConfigurateLogger("CatalogManagement");
            LogManager.GetCurrentClassLogger().Info("Application started");

            // Outgoing POSTs, such as TMEApi's, then send their body at once instead of first
            // waiting for a 100-Continue reply.
            ServicePointManager.Expect100Continue = false;

            IDSMembershipSettings.IDSServiceUrl = AppsServerConfigWrapper.Instance.IndetityServiceUrl;
        }

        protected void Application_AcquireRequestState(object sender, EventArgs e)
        {
            DevExpress.Web.ASPxClasses.ASPxWebControl.SetIECompatibilityModeEdge();
        }
        protected void Application_End(object sender, EventArgs e)
        {
            LogManager.GetCurrentClassLogger().Info("Application Stoped");
        }

        protected void Application_EndRequest()
        {
            var ctx = new HttpContextWrapper(Context);
            // XMLHttpRequest follows a 302 silently and would hand the script the login page's
            // HTML. Turning it into a 401 for requests with the Ajax header lets the caller see
            // the failure.
            if (Context.Response.StatusCode == (int)HttpStatusCode.Found &&
                 ctx.Request.IsAjaxRequest())
            {
                Context.Response.Clear();
                Context.Response.StatusCode = (int)HttpStatusCode.Unauthorized;
            }
        }
    }
}
