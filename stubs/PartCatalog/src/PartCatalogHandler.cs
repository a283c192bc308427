// Stand-in for the PartCatalog server's HTTP front (LocalVault.ini's CatalogServerUrl,
// .../partcatalog/PartCatalogService.asmx): SOAP calls of PartCatalogPort.
using System.Web;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy;

namespace StandIns.PartCatalog
{
    public sealed class PartCatalogHandler : IHttpHandler
    {
        private static readonly SoapEndpoint Soap = new SoapEndpoint(typeof(PartCatalogPort), new PartCatalogService());

        static PartCatalogHandler()
        {
            NLogHelper.ConfigurateLogger("PartCatalog");
        }

        public bool IsReusable
        {
            get { return true; }
        }

        public void ProcessRequest(HttpContext context)
        {
            if (context.Request.HttpMethod == "POST")
            {
                Soap.Process(context);
            }
            else
            {
                // Only POST is served. A GET, such as a request for an .asmx service's WSDL, gets
                // 404 here.
                context.Response.StatusCode = 404;
            }
        }
    }
}
