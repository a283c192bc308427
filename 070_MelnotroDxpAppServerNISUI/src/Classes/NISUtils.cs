/*
 * Builds service endpoints and SOAP clients for the NIS and app-registry web services from the
 * apps-server configuration, and provides small helpers for status text, DXP version comparison,
 * cloud identity login and a client-side alert script. The URL properties read configuration
 * lazily into static fields. The download and execute URLs are derived from the NIS service URL
 * and are rewritten on each read when they point to localhost, so they need a current HttpContext.
 * RemoteLogin goes through GetCloudIdsClient and stores the cloud session in SessionManager, which
 * later reuses it to resolve the cloud user name.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Configuration;
using Melnotro.Sdk.DxpAppServer.AppRegistryServiceProxy;
using Melnotro.Sdk.DxpAppServer.NisServiceProxy;
using Melnotro.Sdk.DxpAppServer;
using TaskStatus = Melnotro.Sdk.DxpAppServer.NisServiceProxy.TaskStatus;

namespace Melnotro.DxpAppServer.NIS.UI.Classes
{
    public static class NISUtils
    {
        /// <summary>
        /// Cached on the first read that returns a non-empty value; while configuration yields null
        /// or empty, each read queries it again.
        /// </summary>
        private static string serviceUrl;

        public static string ServiceUrl
        {
            get
            {
                if (string.IsNullOrEmpty(serviceUrl))
                {
                    serviceUrl = NetConfiguration.Classes.AppsServerConfigWrapper.Instance.NISServiceUrl;
                }
                return serviceUrl;
            }
        }

        private static string executeUrl;

        /// <summary>
        /// Cached without the localhost rewrite, so the stored value doesn't depend on any one
        /// request.
        /// </summary>
        private static string downloadUrl;

        public static string DownloadUrl
        {
            get
            {
                if(string.IsNullOrEmpty(downloadUrl))
                {
                    downloadUrl = NetConfiguration.Classes.AppsServerConfigWrapper.Instance.NISServiceUrl.Replace("NISWebService.asmx", "api/downloadPackage?packageGuid=");
                    // A localhost address is swapped for the host of the current request so that
                    // remote browsers can reach it; this needs an HttpContext on each use.
                }
                // new Uri throws for a string that isn't an absolute URI, so the configured
                // service URL must be absolute.
                if(new Uri(downloadUrl).Host.Equals("localhost", StringComparison.InvariantCultureIgnoreCase))
                {
                    // The host of the current request is applied per call and not cached.
                    return Regex.Replace(downloadUrl, "localhost", HttpContext.Current.Request.Url.Host, RegexOptions.IgnoreCase);
                }
                return downloadUrl;
            }
        }

        public static string ExecuteUrl
        {
            get
            {
                if(string.IsNullOrEmpty(executeUrl))
                {
                    // Built the same way as DownloadUrl: ".../NISWebService.asmx" becomes
                    // ".../api/ExecutePackage".
                    executeUrl = NetConfiguration.Classes.AppsServerConfigWrapper.Instance.NISServiceUrl.Replace("NISWebService.asmx", "api/ExecutePackage");
                }
                if(new Uri(executeUrl).Host.Equals("localhost", StringComparison.InvariantCultureIgnoreCase))
                {
                    // Like DownloadUrl, this needs HttpContext.Current and so works only during a
                    // request.
                    return Regex.Replace(executeUrl, "localhost", HttpContext.Current.Request.Url.Host, RegexOptions.IgnoreCase);
                }
                return executeUrl;
            }
        }

        private static string appRegServiceUrl;

        public static string AppRegServiceUrl
        {
            get
            {
                if (string.IsNullOrEmpty(appRegServiceUrl))
                {
                    appRegServiceUrl = NetConfiguration.Classes.AppsServerConfigWrapper.Instance.AppRegistryServiceUrl;
                }
                return appRegServiceUrl;
            }
        }

        /// <summary>
        /// Bootstrapper registers one instance from this method, so these binding settings apply to
        /// every injected NIS client.
        /// </summary>
        public static NISWebServiceSoapClient CreateNisClient()
        {
            var endpointAddress = new EndpointAddress(ServiceUrl);
            var basicBinding = new BasicHttpBinding();
            // Message size and string-content limits are both 10485760 bytes; WCF rejects larger
            // responses.
            basicBinding.MaxReceivedMessageSize = 10485760L;
            basicBinding.ReaderQuotas.MaxStringContentLength = 10485760;
            // Only https endpoints get transport security; for plain http the binding keeps its
            // default security mode.
            if (endpointAddress.Uri.Scheme == Uri.UriSchemeHttps)
            {
                basicBinding.Security.Mode = BasicHttpSecurityMode.Transport;
            }

            var nis = new NISWebServiceSoapClient(basicBinding, endpointAddress);
            return nis;
        }

        public static AppRegistryWebServiceSoapClient CreateAppRegClient()
        {
            return CreateAppRegClient(AppRegServiceUrl);
        }

        public static AppRegistryWebServiceSoapClient CreateAppRegClient(string appRegServUrl)
        {
            var endpointAddress = new EndpointAddress(appRegServUrl);
            // These limits are far above the NIS client's: 104857600 bytes per message, 20-minute
            // open, send and receive timeouts, and reader quotas just under Int32.MaxValue.
            var basicBinding = new BasicHttpBinding
                               {
                                   MaxReceivedMessageSize = 104857600L,
                                   OpenTimeout = new TimeSpan(0, 20, 0),
                                   SendTimeout = new TimeSpan(0, 20, 0),
                                   ReceiveTimeout = new TimeSpan(0, 20, 0),
                                   CloseTimeout = new TimeSpan(0, 5, 0),
                                   ReaderQuotas =
                                   {
                                       MaxStringContentLength = Int32.MaxValue - 1,
                                       MaxArrayLength = Int32.MaxValue - 1,
                                       MaxBytesPerRead = Int32.MaxValue - 1,
                                       MaxDepth = Int32.MaxValue - 1
                                   }
                               };
            var appReg = new AppRegistryWebServiceSoapClient(basicBinding, endpointAddress);
            // The binding doesn't raise the serializer's item-count limit, so each operation that
            // has a DataContractSerializer behavior gets MaxItemsInObjectGraph set to
            // Int32.MaxValue; operations without that behavior are left as they are.
            foreach (OperationDescription op in appReg.Endpoint.Contract.Operations)
            {
                var dataContractBehavior =
                    op.Behaviors.Find<DataContractSerializerOperationBehavior>()
                        as DataContractSerializerOperationBehavior;
                if (dataContractBehavior != null)
                {
                    dataContractBehavior.MaxItemsInObjectGraph = Int32.MaxValue;
                }
            }
            return appReg;
        }

        /// <summary>
        /// Maps the four handled states to lower-case words; any other status gives an empty
        /// string.
        /// </summary>
        public static string StatusToString(TaskStatus status)
        {
            switch (status)
            {
                case TaskStatus.tsRunning:
                    return "running";
                case TaskStatus.tsCanceled:
                    return "canceled";
                case TaskStatus.tsFailed:
                    return "failed";
                case TaskStatus.tsFinished:
                    return "finished";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Returns true when the DXP version in second is equal to or newer than the one in first.
        /// Each version comes from the entry named "DXP" (matched without regard to case) and must
        /// have exactly four dot-separated parts; a missing entry, an empty value or any other part
        /// count gives false.
        /// </summary>
        public static bool FindMatch(ASR_Platform[] first, ASR_Platform[] second)
        {
            var firstOrDefault = first.FirstOrDefault(m => m.Name.Equals("DXP", StringComparison.InvariantCultureIgnoreCase));
            var secondOrDefault = second.FirstOrDefault(m => m.Name.Equals("DXP", StringComparison.InvariantCultureIgnoreCase));
            if (firstOrDefault == null || string.IsNullOrEmpty(firstOrDefault.Value) 
                || secondOrDefault == null || string.IsNullOrEmpty(secondOrDefault.Value))
            {
                return false;
            }
            var firstSplitted = firstOrDefault.Value.Split(new [] {'.'});
            var secondSplitted = secondOrDefault.Value.Split(new[] { '.' });
            if (firstSplitted.Length != 4 || secondSplitted.Length != 4)
            {
                return false;
            }
            for (var i = 0; i < 4; i++)
            {
                var secondPart = int.Parse(secondSplitted[i]);
                var firstPart = int.Parse(firstSplitted[i]);
                if (secondPart != firstPart)
                {
                    return secondPart > firstPart;
                }
            }
            // All four parts are equal, which counts as a match.
            return true;
        }
        
        /// <summary>
        /// Throws if IdentityServiceUrlCloud is missing from configuration; RemoteLogin catches
        /// that and turns it into an error message.
        /// </summary>
        public static IDSClient GetCloudIdsClient()
        {
            var cloudIdsUrl = WebConfigManager.Instance.IdentityServiceUrlCloud;
            if(string.IsNullOrEmpty(cloudIdsUrl))
            {
                throw new Exception("IdentityServiceURLCloud is empty!");
            }
            return new IDSClient(cloudIdsUrl);
        }

        /// <summary>
        /// Returns true after a successful cloud login and stores the returned session id and user
        /// name in the web session. An empty login or password returns false without contacting the
        /// service, and any exception from the client is caught, with its message returned in
        /// errorMsg.
        /// </summary>
        public static bool RemoteLogin(string login, string password, out string errorMsg)
        {
            errorMsg = string.Empty;
            try
            {
                if(!string.IsNullOrEmpty(login) && !string.IsNullOrEmpty(password))
                {
                    var ids = GetCloudIdsClient();
                    var loginResult = ids.Login(login, password, false);
                    SessionManager.AddCloudUserName(loginResult.SessionId, loginResult.User.UserName);
                    return true;
                }
                errorMsg = "UserName and Password is required";
                return false;
            }
            catch(Exception ex)
            {
                errorMsg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Returns JavaScript source for a handler function that shows a fixed alert. The text is
        /// JavaScript-string-encoded, and the braces are doubled so string.Format emits them
        /// literally.
        /// </summary>
        public static string GetSlaveErrorMessage()
        {
            return string.Format("function(s, e) {{ alert('{0}'); }}", HttpUtility.JavaScriptStringEncode("Vault works in slave (read only) mode. Operation not allowed."));
        }
    }
}
