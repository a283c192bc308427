using System;
using System.Collections.Generic;
using System.Linq;

using NLog;

using WebSocketSharp;
using WebSocketSharp.Net;
using WebSocketSharp.Server;

using Melnotro.NetConfiguration.Classes;
using Melnotro.NetConfiguration.Constants;

namespace Melnotro.DxpAppServer.WebSocketService.Servers
{
    /// <summary>
    /// Server that is hosted by embedded web server
    /// </summary>
    public class WSEmbedded : WSCommon
    {
        const int DefaultPort = 4649;
        const string DefaultVirtualPath = "/";

        private string notificationServerUrl = String.Empty;
        private WebSocketServer notificationServer;

        public override void Start()
        {
            Uri hostUri = new Uri(String.Format(@"http://{0}", AppsServerConfigWrapper.Instance.WebServiceUrl));
            string hostName = hostUri.Host;

            // LocalVault.ini [General] PushPort, else 4649.
            string pushPort;
            int port;
            // A missing PushPort entry, or a value that fails int.TryParse such as "abc", falls
            // back to 4649.
            if (!AppsServerConfigWrapper.Instance.GetConfigSectionValues(ConfigSections.General).TryGetValue("PushPort", out pushPort)
                || !int.TryParse(pushPort, out port))
            {
                port = DefaultPort;
            }

            notificationServerUrl = String.Format("ws://{0}:{1}", hostName, port).ToLower();
                    
            notificationServer = new WebSocketServer(port);
            notificationServer.Start();

            WebSocketServiceHost host;
            if (!notificationServer.WebSocketServices.TryGetServiceHost(DefaultVirtualPath, out host))
            {
                notificationServer.AddWebSocketService<WSChannel>(DefaultVirtualPath);
            }
        }

        public override void Stop()
        {
            notificationServer.Stop(CloseStatusCode.Away, "Server stopped");
        }

        public override string GetExchangePointUrl()
        {
            return notificationServerUrl;
        }

        public override IEnumerable<string> GetActiveUsers(string channelName)
        {
            List<string> activeUsers = new List<string>();

            IEnumerable<string> users = base.GetActiveUsers(channelName);
            if (users != null)
            {
                activeUsers.AddRange(users);
            }

            WebSocketServiceHost host;
            if (notificationServer.WebSocketServices.TryGetServiceHost(DefaultVirtualPath, out host))
            {
                // Every session on the root path is added regardless of channelName, so users who
                // are connected but not subscribed are listed too.
                foreach (IWebSocketSession session in host.Sessions.Sessions)
                {
                    activeUsers.Add((session as IWSHandler).UserId);
                }
            }

            // Distinct collapses a user who appears both as a subscriber and as a session, or
            // through several sessions.
            return activeUsers.Distinct();
        }
    }
}
