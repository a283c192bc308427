/*
 * Adds an exception filter that applies to every Web API action and maps api/{controller}/{id}
 * with id optional, so GET api/suppliers reaches SuppliersController.Get.
 */
using System.Web.Http;
using Melnotro.DxpAppServer.Shell.Classes.ExceptionManagement;

namespace CatalogManagement.App_Start
{
    public static class WebApiConfig
    {
        public static void Register(HttpConfiguration config)
        {
            config.Filters.Add(new MelnotroExceptionsFilter());
            // Web API routes
            config.Routes.MapHttpRoute(
                name: "DefaultApi",
                routeTemplate: "api/{controller}/{id}",
                defaults: new { id = RouteParameter.Optional }
            );
        }
    }
}
