/*
 * Builds a SOAP client for the push notification service and produces the JSON command strings
 * used for channel operations. The constructor fixes one binding and proxy for the whole instance.
 * GetChannelUrl and GetActiveUsers call the service and need SessionID set first. The three
 * message builders run locally and need no session. Each builder serializes a RequestParams
 * holding a channel name, an operation constant and a data string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Melnotro.Sdk.DxpAppServer.PushNotificationsProxy;
using System.ServiceModel;
using System.Runtime.Serialization.Json;
using System.Runtime.Serialization;
using System.IO;

namespace Melnotro.Sdk.DxpAppServer
{

    /// <summary>
    /// Only the three properties marked DataMember are written; the constants below are not
    /// serialized.
    /// </summary>
    [DataContract]
    class RequestParams
    {
        [DataMember]
        public string Operation { get; set; }
        [DataMember]
        public string ChannelName { get; set; }
        [DataMember]
        public string Data { get; set; }

        /// <summary>
        /// Operation values written into the JSON; the Subscribe, UnSubscribe and Broadcast message
        /// builders each pick one.
        /// </summary>
        public const string Subscribe = "Subscribe";
        public const string UnSubscribe = "UnSubscribe";
        public const string Broadcast = "Broadcast";
    }

    public class PushNotificationsClient
    {
        private Uri serviceURL;
        private string sessionId = string.Empty;
        private PushNotificationsProxy.NotificationServiceSoapClient client;

        public string SessionID
        {
            get
            {
                if (string.IsNullOrEmpty(sessionId))
                {
                    throw new ApplicationException("PushNotificationsClient -> The session is empty");
                }
                else
                {
                    return sessionId;
                }
            }
            set
            {
                sessionId = value;
            }
        }

        private void Initialize(Uri serivceURL)
        {
            this.serviceURL = serivceURL;
            EndpointAddress endpointAddress = new EndpointAddress(serivceURL);
            BasicHttpBinding binding = new BasicHttpBinding();

            binding.MaxReceivedMessageSize = 1073741824;
            binding.OpenTimeout = TimeSpan.FromMinutes(20);
            binding.SendTimeout = TimeSpan.FromMinutes(20);
            binding.ReceiveTimeout = TimeSpan.FromMinutes(20);
            binding.CloseTimeout = TimeSpan.FromMinutes(5);

            if (serivceURL.Scheme == Uri.UriSchemeHttps)
            {
                binding.Security.Mode = BasicHttpSecurityMode.Transport;
            }

            client = new PushNotificationsProxy.NotificationServiceSoapClient(binding, endpointAddress);
        }



        /// <summary>
        /// Writes the request as JSON into memory and decodes the bytes as UTF-8. For channel news,
        /// Subscribe and empty data, the text is
        /// {"ChannelName":"news","Data":"","Operation":"Subscribe"}, with members in alphabetical
        /// order because none sets an Order.
        /// </summary>
        private string GetCommandText(string channelName, string operation, string data)
        {
            DataContractJsonSerializer s = new DataContractJsonSerializer(typeof(RequestParams));
            using (var mise = new MemoryStream())
            {
                s.WriteObject(mise, new RequestParams() { ChannelName = channelName, Data = data, Operation = operation });
                return Encoding.UTF8.GetString(mise.ToArray());
            }
        }


        public PushNotificationsClient(string serviceURL)
        {
            Initialize(new Uri(serviceURL));
        }


        public string GetChannelUrl(string channelName)
        {
            // Reads through SessionID, so an empty session throws ApplicationException before any
            // request is sent.
            return client.GetChannelUrl(this.SessionID, channelName);
        }


        public List<string> GetActiveUsers(string channelName)
        {
            // Also reads SessionID, so it fails the same way on an empty session; the service's
            // list is returned as it is.
            return client.GetActiveUsers(this.SessionID, channelName);
        }



        public string GetSubscribeMessage(string channelName)
        {
            // Data is the empty string, not null, so the JSON still carries "Data":"".
            return GetCommandText(channelName, RequestParams.Subscribe, string.Empty);
        }


        public string GetUnSubscribeMessage(string channelName)
        {
            return GetCommandText(channelName, RequestParams.UnSubscribe, string.Empty);
        }


        public string GetBroadcastMessage(string channelName, string data)
        {
            // The caller's data string is embedded as a JSON string value, with escaping done by
            // the serializer.
            return GetCommandText(channelName, RequestParams.Broadcast, data);
        }

    }
}
