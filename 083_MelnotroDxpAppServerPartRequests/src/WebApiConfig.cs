/*
 * Configures Web API so each api/{action} request goes to the Ajax controller.
 */
using System.Web.Http;
using System.Net.Http.Formatting;

namespace Melnotro.DxpAppServer.PartRequestsManagement
{
    public static class WebApiConfig
    {
        public static void Register(HttpConfiguration config)
        {
            // With the XML formatter removed, the remaining formatters such as JSON serialize the
            // responses.
            config.Formatters.Remove(config.Formatters.XmlFormatter);

            config.Routes.MapHttpRoute(
                "DefaultApi",
                "api/{action}",
                new { controller = "Ajax" }
            );
        }
    }
}
