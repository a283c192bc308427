using System.Web.Http;
using System.Web.Mvc;
using System.Web.Routing;

namespace Melnotro.DxpAppServer.VaultExplorer.Plugins.AspectChildren
{
    /// <summary>The plug-in run as an application of its own (Global.asax): the Web API's default route.</summary>
    public static class WebApiConfig
    {
        public static void Register(HttpConfiguration config)
        {
            config.Routes.MapHttpRoute("DefaultApi", "api/{controller}/{id}", new { id = RouteParameter.Optional });
        }
    }

    /// <summary>The plug-in run as an application of its own: the error filter.</summary>
    public static class FilterConfig
    {
        public static void RegisterGlobalFilters(GlobalFilterCollection filters)
        {
            filters.Add(new HandleErrorAttribute());
        }
    }

    /// <summary>The plug-in run as an application of its own: its aspect of a revision (Aspect/Aspect?revisionGuid=).</summary>
    public static class RouteConfig
    {
        public static void RegisterRoutes(RouteCollection routes)
        {
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");
            routes.MapRoute("Default", "{controller}/{action}/{id}", new { controller = "Aspect", action = "Aspect", id = UrlParameter.Optional });
        }
    }
}
