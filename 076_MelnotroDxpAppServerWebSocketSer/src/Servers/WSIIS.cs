using System;

using WebSocketSharp.Server;

using NLog;
using Melnotro.NetConfiguration.Classes;

namespace Melnotro.DxpAppServer.WebSocketService.Servers
{
    /// <summary>
    /// Server that is hosted in the same domain where Apps Server is deployed
    /// </summary>
    public class WSIIS : WSCommon
    {
        private string notificationServerUrl = String.Empty;

        public override void Start()
        {
            Uri hostUri = null;
            // A value that parses as an absolute URI, or that starts with http, raises
            // ApplicationException; anything else is taken as a host name.
            if (!Uri.TryCreate(AppsServerConfigWrapper.Instance.PushDomain, UriKind.Absolute, out hostUri)
                && !AppsServerConfigWrapper.Instance.PushDomain.StartsWith("http", StringComparison.OrdinalIgnoreCase))
            {
                hostUri = new Uri(String.Format(@"http:\\{0}", AppsServerConfigWrapper.Instance.PushDomain));
            }
            else
            {
                throw new ApplicationException(String.Format("PushDomain contains incorrect host name - '{0}'", AppsServerConfigWrapper.Instance.PushDomain));
            }

            string hostName = hostUri.Host;

            notificationServerUrl = String.Format("ws://{0}/ws.ashx", hostName).ToLower();
        }

        public override void Stop()
        {
        }

        public override string GetExchangePointUrl()
        {
            return notificationServerUrl;
        }
    }

    public static class WSServerManager
    {
        /// <summary>
        /// Defaults to the embedded server. A replacement must be assigned before Start is called,
        /// and subscriptions held by the previous instance do not carry over.
        /// </summary>
        private static IWS instance = new WSEmbedded();

        public static IWS Instance
        {
            get
            {
                return instance;
            }
            set
            {
                instance = value;
            }
        }
    }
}
