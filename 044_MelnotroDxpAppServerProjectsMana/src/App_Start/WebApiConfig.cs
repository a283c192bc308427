/*
 * Sets up Web API for the projects application. Every API call passes through
 * MelnotroExceptionsFilter. Routes are matched in the order they are added, so the nested
 * project-shares route is tried first.
 */
using System.Web.Http;
using Melnotro.DxpAppServer.Shell.Classes.ExceptionManagement;

namespace Melnotro.DxpAppServer.ProjectsManagement
{
    public static class WebApiConfig
    {
        public static void Register(HttpConfiguration config)
        {
            config.Filters.Add(new MelnotroExceptionsFilter());

            // The shares of one project (SharesController: Get/Post by projectId, Delete by projectId and id).
            config.Routes.MapHttpRoute(
                name: "projectShares",
                routeTemplate: "api/projects/{projectId}/shares/{id}",
                defaults: new { controller = "Shares", id = RouteParameter.Optional }
            );

            // Any other API controller, addressed by its name, with an optional id.
            config.Routes.MapHttpRoute(
                name: "DefaultApi",
                routeTemplate: "api/{controller}/{id}",
                defaults: new { id = RouteParameter.Optional }
            );
        }
    }
}
