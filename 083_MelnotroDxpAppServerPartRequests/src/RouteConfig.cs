/*
 * Builds the MVC route table in match order: axd handler requests are ignored, shared shell routes
 * are added, then a task details route that accepts only GUID ids, then the default controller
 * route.
 */
using System.Web.Mvc;
using System.Web.Routing;
using Melnotro.DxpAppServer.Shell.Classes;

namespace Melnotro.DxpAppServer.PartRequestsManagement
{
    public class RouteConfig
    {
        public static void RegisterRoutes(RouteCollection routes)
        {
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");

            ShellUtils.RegisterCommonRoutes(routes);

            // This is mapped before Default so that Tasks/{guid} reaches Details. An id that is
            // not a GUID fails the constraint and falls through to Default, so Tasks/Index still
            // resolves as the Index action.
            routes.MapRoute(
                "Task Details",
                "Tasks/{id}",
                new {controller = "Tasks", action = "Details"},
                new {id = new GuidConstraint()}
                );

            routes.MapRoute(
                "Default",
                "{controller}/{action}/{id}",
                new { controller = "Tasks", action = "Index", id = UrlParameter.Optional },
                new[] { "Melnotro.DxpAppServer.PartRequestsManagement.Controllers" });
        }
    }
}
