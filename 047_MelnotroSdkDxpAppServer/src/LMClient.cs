/*
 * A client for the license management service that builds a fresh proxy for every call instead of
 * keeping one. CreateProxyClient picks the binding from the URL scheme. Each public method puts
 * LmApiVersion in front of its arguments (all except StartAggregation) and passes back the
 * service's results and out values unchanged. Methods with out parameters close the proxy in a
 * finally block, and the others pass a lambda to Using, because a C# lambda cannot capture an out
 * parameter. SessionID is stored but sent with no call.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Melnotro.Sdk.DxpAppServer.LMServiceProxy;
using System.ServiceModel.Description;

namespace Melnotro.Sdk.DxpAppServer
{
    public class LMClient
    {
        /// <summary>
        /// Set only through Initialize and read by CreateProxyClient on every call, so an instance
        /// always targets the URL given to its constructor.
        /// </summary>
        public Uri ServiceURL { get; private set; }

        /// <summary>
        /// Sent as the first argument of every versioned operation.
        /// </summary>
        private const string LmApiVersion = "2.0";
        public string SessionID { get; set; }

        private void Initialize(Uri serivceURL)
        {
            this.ServiceURL = serivceURL;
        }

        public LMClient(Uri serivceURL)
        {
            Initialize(serivceURL);
        }

        /// <summary>
        /// new Uri throws UriFormatException on a malformed or relative string.
        /// </summary>
        public LMClient(string serivceURL)
        {
            Initialize(new Uri(serivceURL));
        }

        /// <summary>
        /// Returns a new proxy that the caller owns and must close after use.
        /// </summary>
        private LicenseManagementServiceClient CreateProxyClient()
        {
            EndpointAddress endpoint = new EndpointAddress(this.ServiceURL);
            LicenseManagementServiceClient proxyClient;

            // A net.pipe address gets a named-pipe binding with every size limit at int.MaxValue
            // (2,147,483,647). No fault behavior is added on this branch, so faults over named
            // pipes reach the caller without being rewritten.
            if (ServiceURL.Scheme == Uri.UriSchemeNetPipe)
            {
                var binding = new NetNamedPipeBinding() 
                { 
                    MaxBufferPoolSize = int.MaxValue, 
                    MaxReceivedMessageSize = int.MaxValue,
                    MaxBufferSize = int.MaxValue
                };
                proxyClient = new LicenseManagementServiceClient(binding, endpoint);
            }
            else 
            {
                BasicHttpBinding binding = new BasicHttpBinding();
                // 1,073,741,824 bytes (1 GiB) is the largest reply accepted. Open, send and
                // receive time out after 20 minutes and close after 5.
                binding.MaxReceivedMessageSize = 1024 * 1024 * 1024;
                binding.OpenTimeout = TimeSpan.FromMinutes(20);
                binding.SendTimeout = TimeSpan.FromMinutes(20);
                binding.ReceiveTimeout = TimeSpan.FromMinutes(20);
                binding.CloseTimeout = TimeSpan.FromMinutes(5);

                // Only https gets transport security. http and any other non-pipe scheme keep
                // BasicHttpBinding's default of no security.
                if (endpoint.Uri.Scheme == Uri.UriSchemeHttps)
                {
                    binding.Security.Mode = BasicHttpSecurityMode.Transport;
                }

                proxyClient = new LicenseManagementServiceClient(binding, endpoint);
                // Adds client-side fault rewriting, so SOAP faults from the HTTP service reach the
                // caller carrying only a code and a reason.
                proxyClient.Endpoint.Behaviors.Add(new FaultFormatingBehavior());
            }

            // Applies to both bindings: any operation with the data contract serializer behavior
            // may read up to Int32.MaxValue objects in one graph. Operations without that behavior
            // are left unchanged.
            foreach (OperationDescription op in proxyClient.Endpoint.Contract.Operations)
            {
                DataContractSerializerOperationBehavior dataContractBehavior =
                op.Behaviors.Find<DataContractSerializerOperationBehavior>()
                as DataContractSerializerOperationBehavior;
                if (dataContractBehavior != null)
                {
                    dataContractBehavior.MaxItemsInObjectGraph = Int32.MaxValue;
                }
            }
    
            return proxyClient;
        }

        public Result_Login LoginTORBETOR(string userName, string password, out string message)
        {
            LicenseManagementServiceClient client = CreateProxyClient();

            // try/finally is used here because the out parameter message cannot be captured by a
            // lambda. The finally block closes the proxy whether the call returns or throws.
            try
            {
                return client.LoginTORBETOR(LmApiVersion, userName, password, out message);
            }
            finally
            {
                client.CloseWcfClient();
            }
        }

        /// <summary>
        /// Returns the service's string as is, and Using wraps the proxy for the single call.
        /// </summary>
        public string SyncCloudLicenses(string cloudUserLogin, string cloudUserPassword, string[] licenses, string handle)
        {
            return CreateProxyClient().Using(
                client => client.SyncCloudLicenses(LmApiVersion, cloudUserLogin, cloudUserPassword, licenses, handle));
        }

        /// <summary>
        /// message is assigned from the reply. If the call throws, it stays unassigned and the
        /// caller gets the exception instead.
        /// </summary>
        public LIC_LicenseLeaseCertificate[] GetActiveLeasesForLicense(string licenseId, string handle, out string message)
        {
            LicenseManagementServiceClient client = CreateProxyClient();

            try
            {
                return client.GetActiveLeasesForLicense(LmApiVersion, licenseId, handle, out message);
            }
            finally
            {
                client.CloseWcfClient();
            }
        }

        public LIC_GroupLicenseAssignmentExt[] GetAssignmentsByGroup(string groupId, string handle, out string message)
        {
            LicenseManagementServiceClient client = CreateProxyClient();

            try
            {
                return client.GetAssignmentsByGroup(LmApiVersion, groupId, handle, out message);
            }
            finally
            {
                client.CloseWcfClient();
            }
        }

        /// <summary>
        /// Needs only the version and handle, and returns every permission set the service reports.
        /// </summary>
        public LIC_PermissionSet[] GetPermissionSets(string handle, out string message)
        {
            LicenseManagementServiceClient client = CreateProxyClient();

            try
            {
                return client.GetPermissionSets(LmApiVersion, handle, out message);
            }
            finally
            {
                client.CloseWcfClient();
            }
        }

        /// <summary>
        /// The returned dictionary and the licenses and message out values all come from one
        /// service reply.
        /// </summary>
        public Dictionary<string, int> FindLicensesByContactId(string сontactId, string handle, out LIC_License[] licenses, out string message)
        {
            LicenseManagementServiceClient client = CreateProxyClient();

            try
            {
                return client.FindLicensesByContactId(LmApiVersion, сontactId, handle, out licenses, out message);
            }
            finally
            {
                client.CloseWcfClient();
            }
        }

        /// <summary>
        /// Same shape as FindLicensesByContactId with cloud credentials added, but the dictionary
        /// values are strings rather than ints.
        /// </summary>
        public Dictionary<string, string> FindCloudLicensesByContactId(string cloudUserLogin, string cloudUserPassword, string contactId, string handle, out LIC_License[] licenses, out string message)
        {
            LicenseManagementServiceClient client = CreateProxyClient();

            try
            {
                return client.FindCloudLicensesByContactId(LmApiVersion, cloudUserLogin, cloudUserPassword, contactId, handle, out licenses, out message);
            }
            finally
            {
                client.CloseWcfClient();
            }
        }

        /// <summary>
        /// The value named contactId is forwarded as the account identifier argument.
        /// </summary>
        public Dictionary<string, int> FindLicensesByAccountId(string contactId, string handle, out LIC_License[] licenses, out string message)
        {
            LicenseManagementServiceClient client = CreateProxyClient();

            try
            {
                return client.FindLicensesByAccountId(LmApiVersion, contactId, handle, out licenses, out message);
            }
            finally
            {
                client.CloseWcfClient();
            }
        }

        public Dictionary<string, string> FindCloudLicensesByAccountId(string cloudUserLogin, string cloudUserPassword, string contactId, string handle, out LIC_License[] licenses, out string message)
        {
            LicenseManagementServiceClient client = CreateProxyClient();

            try
            {
                return client.FindCloudLicensesByAccountId(LmApiVersion, cloudUserLogin, cloudUserPassword, contactId, handle, out licenses, out message);
            }
            finally
            {
                client.CloseWcfClient();
            }
        }

        /// <summary>
        /// Takes cloud credentials like the other cloud lookups, but returns a string-to-int
        /// dictionary like the non-cloud ones.
        /// </summary>
        public Dictionary<string, int> FindCloudLicensesByIdList(string cloudUserLogin, string cloudUserPassword, string[] idList, string handle, out LIC_License[] licenses, out string message)
        {
            LicenseManagementServiceClient client = CreateProxyClient();

            try
            {
                return client.FindCloudLicensesByIdList(LmApiVersion, cloudUserLogin, cloudUserPassword, idList, handle, out licenses, out message);
            }
            finally
            {
                client.CloseWcfClient();
            }
        }

        /// <summary>
        /// licenseId and permissionSetId are forwarded in that order after the version.
        /// </summary>
        public Dictionary<string, int> GetGroupAssignmentLicenses(string licenseId, string permissionSetId, string handle, out LIC_License[] licenses, out string message)
        {
            LicenseManagementServiceClient client = CreateProxyClient();

            try
            {
                return client.GetGroupAssignmentLicenses(LmApiVersion, licenseId, permissionSetId, handle, out licenses, out message);
            }
            finally
            {
                client.CloseWcfClient();
            }
        }

        public LIC_GroupLicenseAssignment[] FindLicensesAssignmentByLicenseId(string licenseId, string handle, out string message)
        {
            LicenseManagementServiceClient client = CreateProxyClient();

            try
            {
                return client.FindLicensesAssignmentByLicenseId(LmApiVersion, licenseId, handle, out message);
            }
            finally
            {
                client.CloseWcfClient();
            }
        }

        /// <summary>
        /// The assignment object is sent as given, and the service's string reply is returned.
        /// </summary>
        public string CreateOrUpdateLicenseGroupAssignment(LIC_GroupLicenseAssignment groupLicenseAssignment, string handle)
        {
            return CreateProxyClient().Using(client => client.CreateOrUpdateLicenseGroupAssignment(LmApiVersion, groupLicenseAssignment, handle));
        }

        /// <summary>
        /// This and the next two methods share one shape: version, entityId and handle in, the
        /// service's string out.
        /// </summary>
        public string ForceReleaseLicenseLease(string entityId, string handle)
        {
           return CreateProxyClient().Using(client => client.ForceReleaseLicenseLease(LmApiVersion, entityId, handle));
        }

        public string RemoveLicense(string entityId, string handle)
        {
            return CreateProxyClient().Using(client => client.RemoveLicense(LmApiVersion, entityId, handle));
        }

        public string RemoveLicenseAssignment(string entityId, string handle)
        {
            return CreateProxyClient().Using(client => client.RemoveLicenseAssignment(LmApiVersion, entityId, handle));
        }

        /// <summary>
        /// encryptedLicenseLease is forwarded as given, and nothing on this side decodes it.
        /// </summary>
        public LIC_License ImportLicense(string encryptedLicenseLease, string handle, out string message)
        {
            LicenseManagementServiceClient client = CreateProxyClient();

            try
            {
                return client.ImportLicense(LmApiVersion, encryptedLicenseLease, handle, out message);
            }
            finally
            {
                client.CloseWcfClient();
            }
        }

        /// <summary>
        /// The only operation sent without LmApiVersion or a handle, and nothing is returned to the
        /// caller.
        /// </summary>
        public void StartAggregation()
        {
            CreateProxyClient().Using(client => client.StartAggregation());
        }

        public LIC_LicenseKind[] GetLicenseTypes(string handle, out string message)
        {
            LicenseManagementServiceClient client = CreateProxyClient();

            try
            {
                return client.GetLicenseTypes(LmApiVersion, handle, out message);
            }
            finally
            {
                client.CloseWcfClient();
            }
        }

        public LIC_License[] GetLicenses(string accountGuid, string licenseTypeGuid, string handle, out string message)
        {
            LicenseManagementServiceClient client = CreateProxyClient();

            try
            {
                return client.GetLicenses(LmApiVersion, accountGuid, licenseTypeGuid, handle, out message);
            }
            finally
            {
                client.CloseWcfClient();
            }
        }

        public TLeaseCertificateGroup[] GetLeaseCertificateGroups(string accountGuid, string handle, out string message)
        {
            LicenseManagementServiceClient client = CreateProxyClient();

            try
            {
                return client.GetLeaseCertificateGroups(LmApiVersion, accountGuid, handle, out message);
            }
            finally
            {
                client.CloseWcfClient();
            }
        }

        public TLicenseUser[] GetLicenseUsers(string handle, out string message)
        {
            LicenseManagementServiceClient client = CreateProxyClient();

            try
            {
                return client.GetLicenseUsers(LmApiVersion, handle, out message);
            }
            finally
            {
                client.CloseWcfClient();
            }
        }

        /// <summary>
        /// count is filled from the same reply as the returned array.
        /// </summary>
        public AggregatedData[] GetAggregatedData(AggregatedDataRequest aggregatedDataRequest, string handle, out int count, out string message)
        {
            LicenseManagementServiceClient client = CreateProxyClient();

            try
            {
                return client.GetAggregatedData(LmApiVersion, aggregatedDataRequest, handle, out count, out message);
            }
            finally
            {
                client.CloseWcfClient();
            }
        }

        /// <summary>
        /// Here the report rows come back through an out parameter, and the service's int is the
        /// return value.
        /// </summary>
        public int GetLeaseCertificatesReport(AggregatedDataRequest aggregatedDataRequest, string handle, out TLeaseCertificatesReport[] leaseCertificatesReport, out string message)
        {
            LicenseManagementServiceClient client = CreateProxyClient();

            try
            {
                return client.GetLeaseCertificatesReport(LmApiVersion, aggregatedDataRequest, handle, out leaseCertificatesReport, out message);
            }
            finally
            {
                client.CloseWcfClient();
            }
        }

        /// <summary>
        /// Same pattern: the rows are in leaseCertificatesRealTime and the int is returned.
        /// </summary>
        public int GetLeaseCertificatesRealTime(LeaseCertificatesRealTimeRequest leaseCertificatesRealTimeRequest, string handle, out LeaseCertificatesRealTime[] leaseCertificatesRealTime, out string message)
        {
            LicenseManagementServiceClient client = CreateProxyClient();

            try
            {
                return client.GetLeaseCertificatesRealTime(LmApiVersion, leaseCertificatesRealTimeRequest, handle, out leaseCertificatesRealTime, out message);
            }
            finally
            {
                client.CloseWcfClient();
            }
        }

        public LIC_License GetLicenseById(string id, string handle, out string message)
        {
            LicenseManagementServiceClient client = CreateProxyClient();

            try
            {
                return client.GetLicenseById(LmApiVersion, id, handle, out message);
            }
            finally
            {
                client.CloseWcfClient();
            }
        }

        /// <summary>
        /// timeLog carries the rows and the int result is returned, as in the two report methods
        /// above.
        /// </summary>
        public int GetTimeLog(AggregatedDataRequest reportRequest, string handle, out TimeLog[] timeLog, out string message)
        {
            LicenseManagementServiceClient client = CreateProxyClient();

            try
            {
                return client.GetTimeLog(LmApiVersion, reportRequest, handle, out timeLog, out message);
            }
            finally
            {
                client.CloseWcfClient();
            }
        }
    }
}
