/*
 * Holds a session id, domain and service URL given at construction, along with a wall channel name
 * constant, for sending app-registry notifications and emails. The three fields are private and
 * are set only in the constructor.
 */
using System.Web;
using System.ServiceModel;
using Melnotro.NetConfiguration.Classes;

namespace DXPAppServerRegistry
{
    public class PELLELIXMessagesSender
    {
        public const string cWallChannelName = "WallChannel";
        private string Domain = "";
        private string PELLELIXServiceUrl = "";
        private string SessionId = "";

        /// <summary>
        /// The parameters are stored as given, with no checks for null or empty values.
        /// </summary>
        public PELLELIXMessagesSender(string SessionID, string Domain, string PELLELIXServiceUrl)
        {
            this.SessionId = SessionID;
            this.Domain = Domain;
            this.PELLELIXServiceUrl = PELLELIXServiceUrl;
        }

        public void SendAppRegistryNotification(string UserGUID, string Msg, string ExtensionUrl, string ExtensionName)
        {
        }

        public void SendEmail(string UserEmail, string Msg, string Subject, string FullName, string AuthorName)
        {
        }
    }
}
