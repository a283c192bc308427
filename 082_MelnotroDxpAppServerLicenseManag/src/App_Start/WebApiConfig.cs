using System.Web.Http;
using Melnotro.DxpAppServer.Shell.Classes.ExceptionManagement;

namespace Melnotro.DxpAppServer.LicenseManagerUI.App_Start
{
    public static class WebApiConfig
    {
        public static void Register(HttpConfiguration config)
        {
            // Exceptions thrown by API actions are handled by the shared exception filter.
            config.Filters.Add(new MelnotroExceptionsFilter());

            // With the XML formatter removed, API responses are always JSON whatever the Accept
            // header asks for.
            config.Formatters.Remove(config.Formatters.XmlFormatter);

            // The API route carries only the action name; every action is one of AjaxController's.
            config.Routes.MapHttpRoute(
                name: "DefaultApi",
                routeTemplate: "api/{action}",
                defaults: new { controller = "Ajax" }
            );
        }
    }
}
