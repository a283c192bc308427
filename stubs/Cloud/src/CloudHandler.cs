// Stand-in for the maker's cloud services (LocalVault.ini's LicenseAPIServiceUrl, PortalAPIServiceUrl,
// FinanceServiceURL, CloudVCSServiceUrl, all under http://localhost:9780/cloud/): the licence API (025's
// LicenseAPIPort, called by 009, 045, 055, 058), the portal (025's IMelnotroPortalService: EPM boards and ownership
// certificates, 058) and the finance service 058 routes GetLatestFIN_ExchangeRates to are the maker's licensing and
// billing back end: no licence, certificate or rate can be had here, so each refuses every call with a SOAP fault.
// The cloud VCS (051) creates SVN repositories (CloudVcsService).
using System;
using System.Linq;
using System.ServiceModel;
using System.Web;
using LicenseManager.Contracts;
using LicenseManager.Contracts.CloudLicenseManagerAPI;
using Melnotro.NetConfiguration.Classes;

namespace StandIns.Cloud
{
    public sealed class CloudHandler : IHttpHandler
    {
        private const string Refusal = "The maker's cloud service is not available here: it refuses every request.";

        private static readonly SoapEndpoint Vcs = new SoapEndpoint(typeof(CloudVcsPort), new CloudVcsService());

        static CloudHandler()
        {
            NLogHelper.ConfigurateLogger("Cloud");
        }

        public bool IsReusable
        {
            get { return true; }
        }

        private static bool IsOperationOf(Type contract, string action)
        {
            return contract.GetMethods().Select(m => m.GetCustomAttributes(typeof(OperationContractAttribute), false).Cast<OperationContractAttribute>().FirstOrDefault())
                .Any(o => o != null && o.Action == action);
        }

        public void ProcessRequest(HttpContext context)
        {
            string service = context.Request.AppRelativeCurrentExecutionFilePath.TrimStart('~', '/').Split('/')[0].ToLowerInvariant();
            string action = (context.Request.Headers["SOAPAction"] ?? "").Trim().Trim('"');
            if (context.Request.HttpMethod != "POST")
            {
                context.Response.StatusCode = 404;
            }
            else if ((service == "licenseapi" && IsOperationOf(typeof(LicenseAPIPort), action))
                || (service == "portal" && IsOperationOf(typeof(IMelnotroPortalService), action))
                || (service == "finance" && action == "GetLatestFIN_ExchangeRates"))
            {
                NLogHelper.Info("Refused " + service + " " + action);
                SoapEndpoint.Refuse(context, Refusal);
            }
            else if (service == "vcs")
            {
                Vcs.Process(context);
            }
            else
            {
                SoapEndpoint.Refuse(context, "No operation for the action '" + action + "'.");
            }
        }
    }
}
