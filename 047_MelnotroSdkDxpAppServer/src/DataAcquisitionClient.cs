/*
 * Wraps one SOAP proxy for the data acquisition service. The constructor parses the URL and builds
 * a single BasicHttpBinding proxy, and GetAcquisitionData and ExecuteTree both reuse it for the
 * lifetime of the instance. Both calls forward their arguments unchanged and return the proxy's
 * results. SessionID is only held here and is passed to neither call.
 */
using System;
using Melnotro.Sdk.DxpAppServer.DataAcquisitionServiceProxy;
using System.ServiceModel;

namespace Melnotro.Sdk.DxpAppServer
{
    public class DataAcquisitionClient
    {
        private Uri serviceURL;

        private DataAcquisitionServiceSoapClient client;

        #region SessionID
        private string sessionId = string.Empty;
        /// <summary>
        /// The getter throws ApplicationException while the value is null or empty, so reading it
        /// before a non-empty value is set fails. The setter accepts anything, including null or an
        /// empty string, which makes later reads throw again.
        /// </summary>
        public string SessionID
        {
            get
            {
                if (string.IsNullOrEmpty(sessionId))
                {
                    throw new ApplicationException("DataAcquisitionClient -> The session is empty");
                }
                else
                {
                    return sessionId;
                }
            }
            set { sessionId = value; }
        }
        #endregion

        /// <summary>
        /// new Uri throws UriFormatException for a relative or malformed string, before any proxy
        /// is built.
        /// </summary>
        public DataAcquisitionClient(string serviceURL)
        {
            Initialize(new Uri(serviceURL));
        }

        private void Initialize(Uri serivceUrl)
        {
            serviceURL = serivceUrl;
            var endPoint = new EndpointAddress(serivceUrl);
            var binding = new BasicHttpBinding();
            // 1024 * 1024 * 1024 = 1,073,741,824 bytes, so replies of up to 1 GiB are accepted.
            binding.MaxReceivedMessageSize = 1024 * 1024 * 1024;
            // Open, send and receive each get 20 minutes and close gets 5, so a long acquisition
            // call can wait up to the send timeout before it fails.
            binding.OpenTimeout = TimeSpan.FromMinutes(20);
            binding.SendTimeout = TimeSpan.FromMinutes(20);
            binding.ReceiveTimeout = TimeSpan.FromMinutes(20);
            binding.CloseTimeout = TimeSpan.FromMinutes(5);

            // Only an https scheme turns on transport security. For http the binding keeps
            // BasicHttpBinding's default mode, which has no security.
            if (serivceUrl.Scheme == Uri.UriSchemeHttps)
            {
                binding.Security.Mode = BasicHttpSecurityMode.Transport;
            }

            client = new DataAcquisitionServiceSoapClient(binding, endPoint);          
        }

        /// <summary>
        /// normalizedTree is filled from the same service reply that supplies the returned tree.
        /// </summary>
        public AcquisitionTree GetAcquisitionData(out AcquisitionTree normalizedTree,
                                                                        string sourceVaultUrl,
                                                                        string sourceVaultGuid,
                                                                        string sourceVaultSession,
                                                                        string targetVaultSession,
                                                                        string[] revisionGuids)
        {
            return client.GetAcuisitionData(out normalizedTree,
                                                     sourceVaultUrl, sourceVaultGuid, sourceVaultSession, targetVaultSession, revisionGuids);
        }

        public void ExecuteTree(string sourceVaultSession,
                                         string targetVaultSession,
                                         AcquisitionTree acquisitionTree)
        {
            client.ExecuteTree(sourceVaultSession,
                                            targetVaultSession,
                                            acquisitionTree);
        }

    }
}
