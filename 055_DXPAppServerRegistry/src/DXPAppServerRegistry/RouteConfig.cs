using System.Web.Mvc;
using System.Web.Routing;

namespace DXPAppServerRegistry
{
    /// <summary>
    /// The routes of FileTransferController: FileTransfer/Upload/{SessionID}/{ObjectGuid} and
    /// FileTransfer/UploadResource/{SessionID}/{ObjectGuid}?Filename=..., as 024 NIS posts them (or with both in the
    /// query); the service itself is AppRegistryWebService.asmx, which routing leaves alone.
    /// </summary>
    public class RouteConfig
    {
        public static void RegisterRoutes(RouteCollection routes)
        {
            routes.IgnoreRoute("{resource}.asmx/{*pathInfo}");
            routes.MapRoute(
                name: "FileTransfer",
                url: "FileTransfer/{action}/{SessionID}/{ObjectGuid}",
                defaults: new { controller = "FileTransfer", SessionID = UrlParameter.Optional, ObjectGuid = UrlParameter.Optional });
        }
    }
}
