/*
 * Gates access to the current server. Each instance is created only after a session id is
 * validated, or after a user name and MD5-hashed password log in; both paths throw on failure. Its
 * instance methods then forward to WSServerManager.Instance, while the static start and stop need
 * no login.
 */
using Melnotro.DxpAppServer.WebSocketService.Servers;
using Melnotro.Sdk.DxpAppServer;
using System.Collections.Generic;

namespace Melnotro.DxpAppServer.WebSocketService
{
    sealed internal class WSManager
    {
        private IDSLoginResult loginResult;

        public WSManager(string sessionId)
        {
            this.loginResult = Utils.IDS_ValidateSession(sessionId);
        }

        public WSManager(string userName, string password)
        {
            this.loginResult = Utils.IDS_Login(NetConfiguration.Classes.AppsServerConfigWrapper.Instance.IndetityServiceUrl,
                userName, Melnotro.Sdk.DxpAppServer.Utils.GetMd5Hash(password), true);
        }

        public static void StartServer()
        {
            WSServerManager.Instance.Start();
        }

        public static void StopServer()
        {
            WSServerManager.Instance.Stop();
        }

        public IEnumerable<string> GetActiveUsers(string channelName)
        {
            return WSServerManager.Instance.GetActiveUsers(channelName);
        }

        public string GetExchangePointUrl()
        {
            return WSServerManager.Instance.GetExchangePointUrl();
        }
    }
}
