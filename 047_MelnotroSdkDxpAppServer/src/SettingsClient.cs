/*
 * Wraps the generated settings-service proxy and passes the stored SessionId with every get or set
 * call. The constructor picks the transport from the URL scheme. A net.pipe URL gets a named-pipe
 * binding with every buffer at int.MaxValue. Any other URL gets a basic HTTP binding with a 1 GiB
 * message cap and long timeouts, switched to transport security for https. Both paths then raise
 * the serializer's object-graph item limit so that large setting sets can be returned.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Description;
using Melnotro.Sdk.DxpAppServer.Extentions;
using Melnotro.Sdk.DxpAppServer.SettingsServiceProxy;
using DictionaryOfSetting = Melnotro.Sdk.DxpAppServer.SettingsServiceProxy.DictionaryOfSetting;

namespace Melnotro.Sdk.DxpAppServer
{
    public class SettingsClient
    {
        private readonly SettingsServiceProxy.SettingsServiceClient client;

        public SettingsClient(string serviceUrl)
        {
            var uri = new Uri(serviceUrl);
            // The Uri is parsed first, so an invalid or relative URL throws here before any
            // binding is built.
            if (uri.Scheme == Uri.UriSchemeNetPipe)
            {
                var binding = new NetNamedPipeBinding { MaxBufferPoolSize = int.MaxValue, MaxReceivedMessageSize = int.MaxValue, MaxBufferSize = int.MaxValue };
                client = new SettingsServiceProxy.SettingsServiceClient(binding, new EndpointAddress(uri));
            }
            else
            {
                var serviceAddress = new EndpointAddress(serviceUrl);
                var binding = new BasicHttpBinding();
                // 1024L * 1024 * 1024 = 1,073,741,824 bytes. The L suffix keeps the multiplication
                // in long arithmetic.
                binding.MaxReceivedMessageSize = 1024L * 1024 * 1024;
                binding.OpenTimeout = TimeSpan.FromMinutes(20);
                binding.SendTimeout = TimeSpan.FromMinutes(20);
                binding.ReceiveTimeout = TimeSpan.FromMinutes(20);
                binding.CloseTimeout = TimeSpan.FromMinutes(5);

                if (uri.Scheme == Uri.UriSchemeHttps)
                {
                    binding.Security.Mode = BasicHttpSecurityMode.Transport;
                }

                client = new SettingsServiceProxy.SettingsServiceClient(binding, serviceAddress);
                // The fault formatting behavior is added only on the HTTP path, never to the
                // named-pipe client.
                client.Endpoint.Behaviors.Add(new FaultFormatingBehavior());
            }
            foreach (var operation in client.Endpoint.Contract.Operations)
            {
                var dataContractBehavior = operation.Behaviors.Find<DataContractSerializerOperationBehavior>() as DataContractSerializerOperationBehavior;
                if (dataContractBehavior != null)
                {
                    dataContractBehavior.MaxItemsInObjectGraph = int.MaxValue;
                }
            }
        }

        /// <summary>
        /// The chained constructor builds the proxy first. The one-argument constructor leaves
        /// SessionId null until a caller assigns it.
        /// </summary>
        public SettingsClient(string serviceUrl, string sessionId)
            : this(serviceUrl)
        {
            SessionId = sessionId;
        }

        public string SessionId { get; set; }

        [Obsolete]
        public void SetSettings(DictionaryOfSetting settings)
        {
            client.SetSettings(SessionId, settings);
        }

        public void SetSettings(System.Collections.Generic.Dictionary<string, string> settings)
        {
            var requestSettings = new DictionaryOfSetting();
            // Entries with a null value are skipped instead of being sent. Duplicate keys cannot
            // arise, because the input is already a Dictionary.
            foreach (var pair in settings.Where(s => s.Value != null))
            {
                requestSettings.Add(pair.Key, pair.Value);
            }

            client.SetSettings(SessionId, requestSettings);
        }

        public System.Collections.Generic.Dictionary<string, string> GetSettings(params string[] settings)
        {
            // The names are copied into the proxy's ArrayOfString. Calling with no names sends an
            // empty list.
            var requestSettings = new ArrayOfString();
            requestSettings.AddRange(settings);

            return client.GetSettings(SessionId, requestSettings);
        }

        [Obsolete]
        public DictionaryOfSetting GetSettings(ArrayOfString settings)
        {
            return client.GetSettings(SessionId, settings);
        }

        public string GetSetting(string settingName)
        {
            return client.GetSetting(SessionId, settingName);
        }

        public void SetSetting(string settingName, string settingValue)
        {
            client.SetSetting(SessionId, settingName, settingValue);
        }
    }
}
