/*
 * Sets up MVC routing. Handler paths (.axd, .ashx) are excluded, the shell's common routes are
 * added, and then a default controller/action/id route is mapped.
 */
using System.Web.Mvc;
using System.Web.Routing;
using Melnotro.DxpAppServer.Shell.Classes;

namespace Melnotro.DxpAppServer.LicenseManagerUI.App_Start
{
    public class RouteConfig
    {
        public static void RegisterRoutes(RouteCollection routes)
        {
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");
            routes.IgnoreRoute("{resource}.ashx/{*pathInfo}");
            ShellUtils.RegisterCommonRoutes(routes);
            // Mapped last, so the shell routes added above are tried first; the namespaces
            // argument makes controller lookup prefer this application's Controllers namespace.
            routes.MapRoute(
                name: "Default",
                url: "{controller}/{action}/{id}",
                defaults: new { controller = "Home", action = "Index", id = UrlParameter.Optional },
                namespaces: new[] {"Melnotro.DxpAppServer.LicenseManagerUI.Controllers"}
            );
        }
    }
}
