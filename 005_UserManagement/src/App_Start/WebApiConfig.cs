/*
 * Sets up Web API for this app by adding a global exception filter and two routes, one for
 * repository-scoped calls and one generic controller route.
 */
using System.Web.Http;
using Melnotro.DxpAppServer.Shell.Classes.ExceptionManagement;

namespace UserManagement.App_Start
{
    public static class WebApiConfig
    {
        public static void Register(HttpConfiguration config)
        {
            config.Filters.Add(new MelnotroExceptionsFilter());

            // Web API routes
            config.Routes.MapHttpRoute(
                name: "repositoryUsers",
                routeTemplate: "api/repository/{repositoryId}/{action}/{id}",
                defaults: new { controller = "Repository", id = RouteParameter.Optional }
            );

            config.Routes.MapHttpRoute(
                name: "DefaultApi",
                routeTemplate: "api/{controller}/{id}",
                defaults: new { id = RouteParameter.Optional }
            );
        }
    }
}
