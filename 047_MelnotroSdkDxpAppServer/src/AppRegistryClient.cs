/*
 * Wraps a SOAP client for the application registry service and forwards every call with the
 * session id fixed at construction. The constructor builds one BasicHttpBinding with a 1 GiB
 * message limit, near-maximum reader quotas and long timeouts, and switches on transport security
 * for https addresses. It then raises the serializer's object-graph limit on each contract
 * operation. Address and session cannot change afterwards, so another session or server needs a
 * new instance.
 */
using System;
using System.ServiceModel;
using Melnotro.Sdk.DxpAppServer.AppRegistryServiceProxy;

namespace Melnotro.Sdk.DxpAppServer
{
    public class AppRegistryClient
    {
        /// <summary>
        /// Created once in the constructor and used by every public method.
        /// </summary>
        private readonly AppRegistryWebServiceSoapClient client;
        /// <summary>
        /// Sent as the first argument of every service call; the private setter means it cannot
        /// change after construction.
        /// </summary>
        public string SessionId { get; private set; }
        public string ServiceUrl { get; private set; }

        public AppRegistryClient(string serviceUrl, string sessionId)
        {
            SessionId = sessionId;
            ServiceUrl = serviceUrl;

            // Parsed only to read the scheme; a malformed or relative URL throws
            // UriFormatException here, before any client exists.
            var uri = new Uri(serviceUrl);
            var endPoint = new EndpointAddress(serviceUrl);
            // 1073741824 bytes is 2^30, so replies up to 1 GiB are accepted; reader quotas sit
            // just below int.MaxValue so large strings, arrays and deep documents are not rejected
            // while reading.
            var binding = new BasicHttpBinding
            {
                MaxReceivedMessageSize = 1073741824,
                OpenTimeout = TimeSpan.FromMinutes(20),
                SendTimeout = TimeSpan.FromMinutes(20),
                ReceiveTimeout = TimeSpan.FromMinutes(20),
                CloseTimeout = TimeSpan.FromMinutes(5),
                ReaderQuotas =
                {
                    MaxStringContentLength = int.MaxValue - 1,
                    MaxArrayLength = int.MaxValue - 1,
                    MaxBytesPerRead = int.MaxValue - 1,
                    MaxDepth = int.MaxValue - 1
                }
            };
            if(uri.Scheme == "https")
                binding.Security.Mode = BasicHttpSecurityMode.Transport;

            client = new AppRegistryWebServiceSoapClient(binding, endPoint);
            // The item limit belongs to each operation's serializer behavior, not to the binding,
            // so it is raised operation by operation after the client exists and before any call
            // opens the channel.
            foreach (var op in client.Endpoint.Contract.Operations)
            {
                var dataContractBehavior = op.Behaviors.Find<System.ServiceModel.Description.DataContractSerializerOperationBehavior>() as System.ServiceModel.Description.DataContractSerializerOperationBehavior;
                if (dataContractBehavior != null)
                {
                    dataContractBehavior.MaxItemsInObjectGraph = int.MaxValue;
                }
            }
        }

        public void DeleteProductVersionWithData(string versionGUID)
        {
            client.DeleteProductVersionWithData(SessionId, versionGUID);
        }

        public ASR_Product GetProductByHRID(string hrid)
        {
            return client.GetProductByHRID(SessionId, hrid);
        }

        /// <summary>
        /// A null versionPlatform is passed to the service unchanged.
        /// </summary>
        public ASR_ProductVersion[] GetProductVersions(string productGUID, ASR_PlatformVersion platformVersion, string licenseCode, ASR_TargetPlatform? versionPlatform = null)
        {
            return client.GetProductVersions(SessionId, productGUID, platformVersion, licenseCode, versionPlatform);
        }

        public ASR_Category GetCategoryByGUID(string categoryGUID)
        {
            return client.GetCategoryByGUID(SessionId, categoryGUID);
        }

        public ASR_ProductVersion PublishNewProduct(ASR_Product product, ASR_ProductVersion version)
        {
            return client.PublishNewProduct(SessionId, product, version);
        }

        public ASR_ProductVersion GetProductVersionByGUID(string versionGUID, ASR_PlatformVersion platformVersion, string licenseCode)
        {
            return client.GetProductVersionByGUID(SessionId, versionGUID, platformVersion, licenseCode);
        }

        public void UpdateProduct(ASR_Product product)
        {
            client.UpdateProduct(SessionId, product);
        }

        public void UpdateProductVersion(ASR_ProductVersion version)
        {
            client.UpdateProductVersion(SessionId, version);
        }

        public ASR_Category AddCategory(string categoryName)
        {
            return client.AddCategory(SessionId, categoryName);
        }

        /// <summary>
        /// The transition value and reason go to the service as given; this wrapper does not check
        /// them.
        /// </summary>
        public void VersionStateTransit(string productVersionGUID, ASR_StateTransition stateTransion, string reason)
        {
            client.VersionStateTransit(SessionId, productVersionGUID, stateTransion, reason);
        }

        public ASR_StateTransition[] GetStateTransitions(string productVersionGUID)
        {
            return client.GetStateTransitions(SessionId, productVersionGUID);
        }

        public ASR_ProductVersion PublishProductNewVersion(ASR_ProductVersion version)
        {
            return client.PublishProductNewVersion(SessionId, version);
        }
    }
}
