using Melnotro.Sdk.DxpAppServer.IdsNtlmServiceProxy;
using System;
using System.ServiceModel;

namespace Melnotro.Sdk.DxpAppServer
{
    /// <summary>
    /// Logs in with the current Windows identity. A new proxy is created for every call.
    /// </summary>
    public class IdsNtlmClient
    {
        public string ServiceUrl { get; set; }

        public IdsNtlmClient(string serviceUrl)
        {
            ServiceUrl = serviceUrl;
        }

        public string LoginNtlm()
        {
            // The client is aborted if Login throws.
            return CreateIdsNtlmProxyClient().Using(client => client.Login());
        }

        private IdsNtlmServiceClient CreateIdsNtlmProxyClient()
        {
            var endpoint = new EndpointAddress(this.ServiceUrl);
            var binding = new BasicHttpBinding();

            // Windows credentials go with Transport security over an https address, encrypted; over
            // an http address TransportCredentialOnly sends them without transport encryption.
            binding.Security.Mode = endpoint.Uri.Scheme == Uri.UriSchemeHttps ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.TransportCredentialOnly;
            binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Windows;
            var client = new IdsNtlmServiceClient(binding, endpoint);
            client.Endpoint.Behaviors.Add(new FaultFormatingBehavior());

            // The IdentityMessageInspector instance is handed to IdentityBehavior, which attaches
            // it to this endpoint.
            var messageInspector = new IDSClient.IdentityMessageInspector();
            client.Endpoint.Behaviors.Add(new IDSClient.IdentityBehavior(messageInspector));
            return client;
        }
        
    }
}
