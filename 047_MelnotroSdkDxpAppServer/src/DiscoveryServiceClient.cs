/*
 * Queries a service discovery endpoint over SOAP for the endpoints of running services and for
 * server usage data. The constructor builds the binding and proxy once from the given address.
 * GetServicesEndPoints turns each returned EndPointInfo into the public EndPoint type, while
 * GetServerUsageInfo passes the proxy's result through unchanged.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Melnotro.Sdk.DxpAppServer.ServiceDiscoveryProxy;
namespace Melnotro.Sdk.DxpAppServer {
    public class EndPoint : EndPointInfo
    {
        /// <summary>
        /// Copies only ServiceKind and ServiceUrl into a separate object; item's extension data is
        /// not carried over.
        /// </summary>
        public EndPoint(EndPointInfo item)
        {
            ServiceKind = item.ServiceKind;
            ServiceUrl = item.ServiceUrl;
        }
    }
    public class DiscoveryServiceClient
    {
        private Uri serviceURL;

        private ServiceDiscoverySoapClient client;
        /// <summary>
        /// Uses the same limits as the other service clients here: replies up to 1073741824 bytes,
        /// 20-minute open, send and receive timeouts, a 5-minute close, and transport security only
        /// for https.
        /// </summary>
        private void Initialize(Uri serivceURL)
        {
            this.serviceURL = serivceURL;

            var endpointAddress = new EndpointAddress(serivceURL);

            var myBinding = new BasicHttpBinding();
            myBinding.MaxReceivedMessageSize = 1073741824;//1Gb
            myBinding.OpenTimeout = TimeSpan.FromMinutes(20);
            myBinding.SendTimeout = TimeSpan.FromMinutes(20);
            myBinding.ReceiveTimeout = TimeSpan.FromMinutes(20);
            myBinding.CloseTimeout = TimeSpan.FromMinutes(5);

            if (serivceURL.Scheme == Uri.UriSchemeHttps)
                myBinding.Security.Mode = BasicHttpSecurityMode.Transport;

            client = new ServiceDiscoverySoapClient(myBinding, endpointAddress);
        }

        public DiscoveryServiceClient(string serviceURL)
        {
            Initialize(new Uri(serviceURL));
        }

        /// <summary>
        /// Returns list of the end points of all running services
        /// </summary>
        /// <param name="productName">Name of the application</param>
        /// <returns>List of the end points</returns>
        public List<EndPoint> GetServicesEndPoints(string productName = "")
        {
            // The default empty productName is sent to the service as is. The result keeps the
            // service's order, with one EndPoint per returned entry.
            List<EndPoint> result = new List<EndPoint>();
            client.GetServicesEndPoints(productName)
                .ToList()
                .ForEach((EndPointInfo ep) => {
                    result.Add(new EndPoint(ep));
                }
            );

            return result;
        }


        public ServiceDiscoveryProxy.ServerUsageInfo GetServerUsageInfo()
        {
            return client.GetServerUsageInfo();
        }
        
    }
}
