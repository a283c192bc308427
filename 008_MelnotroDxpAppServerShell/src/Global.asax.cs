using System;
using System.Net;
using System.Security.Principal;
using System.Web;
using System.Web.Mvc;
using System.Web.Optimization;
using System.Web.Routing;
using System.Web.Security;
using DXPServerSDK.Web;
using Melnotro.DxpAppServer.Shell.Classes;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer.Web;

namespace Melnotro.DxpAppServer.Shell
{
    /// <summary>
    /// The Shell at /shell: sign-in, home, notification stream, system settings and the embedded resources of
    /// the other UIs. Forms authentication carries the IDS session (IDSPrincipal).
    /// </summary>
    public class MvcApplication : HttpApplication
    {
        public static void RegisterRoutes(RouteCollection routes)
        {
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");

            // Shell/{file}: the embedded scripts and styles; before the default route, which would take it.
            ShellUtils.RegisterCommonRoutes(routes);

            routes.MapRoute(
                "Default",
                "{controller}/{action}/{id}",
                new { controller = "UI", action = "Index", id = UrlParameter.Optional },
                new[] { "Melnotro.DxpAppServer.Shell.Controllers" });
        }

        protected void Application_Start()
        {
            AreaRegistration.RegisterAllAreas();
            FilterConfig.RegisterCommonGlobalFilters(GlobalFilters.Filters);
            RegisterRoutes(RouteTable.Routes);
            BundleConfig.RegisterBundles(BundleTable.Bundles);
            RazorGeneratorMvcStart.Start();
            NLogHelper.ConfigurateLogger("Shell");
            NLogHelper.Info("Application started");
            ServicePointManager.Expect100Continue = false;
            IDSMembershipSettings.IDSServiceUrl = AppsServerConfigWrapper.Instance.IndetityServiceUrl;
        }

        protected void Application_PostAuthenticateRequest(object sender, EventArgs e)
        {
            IPrincipal principal = HttpContext.Current.User;
            if (principal == null || !principal.Identity.IsAuthenticated)
                return;
            var identity = principal.Identity as FormsIdentity;
            if (identity == null)
                return;
            HttpContext.Current.User = new IDSPrincipal(principal, identity.Ticket.UserData);
        }

        protected void Application_PostAuthorizeRequest()
        {
            // SessionManager keeps the IDS login result in the ASP.NET session.
            HttpContext.Current.SetSessionStateBehavior(System.Web.SessionState.SessionStateBehavior.Required);
        }

        protected void Application_EndRequest()
        {
            // A redirect to the login page answers an AJAX call with 401, which its script understands.
            if (Context.Response.StatusCode == 302 && new HttpContextWrapper(Context).Request.IsAjaxRequest())
            {
                Context.Response.Clear();
                Context.Response.StatusCode = 401;
            }
        }

        protected void Application_Error(object sender, EventArgs e)
        {
            var error = Server.GetLastError();
            NLogHelper.Error(error);
            Server.ClearError();
            Response.Clear();
            ShellUtils.ExceptionHandling(error);
        }
    }
}
