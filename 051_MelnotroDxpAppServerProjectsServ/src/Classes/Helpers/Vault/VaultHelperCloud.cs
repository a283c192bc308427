/*
 * In cloud mode, vault ACL changes run under an administrator session, which comes from a fresh
 * identity-service login with credentials from app settings. The shared client's session is
 * swapped for that administrator session around the ACL call and then restored. All other vault
 * calls inherit the base behaviour and run as the caller.
 */
using Melnotro.NetConfiguration;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using VaultServiceProxy = Melnotro.Sdk.DxpAppServer.VaultServiceProxy;

namespace Melnotro.DxpAppServer.ProjectsService.Classes.Helpers.Vault
{
    public  class VaultHelperCloud : CommonVaultHelper
    {
        public VaultHelperCloud(string sessionId) : base(sessionId)
        {
        }

        public override bool SetAclEntries(string objectId, string objectType, bool applyToChildren, VaultServiceProxy._TACLEntryList entries, bool setPayloadShared,
            bool isPayloadShared, out string errMsg)
        {
            // Runs this call under the administrator session, then puts back the caller's session
            // on the shared client.
            string callerSessionId = Client.SessionID;
            // The helper caches no administrator session, so every SetAclEntries call performs a
            // new login before the ACL request.
            Client.SessionID = GetSysUserSessionId();
            try
            {
                return Client.SetACLEntries(objectId, objectType, applyToChildren, entries, setPayloadShared, isPayloadShared, out errMsg);
            }
            finally
            {
                // This runs in finally, so a throwing ACL call still leaves the client on the
                // caller's session for later lookups.
                Client.SessionID = callerSessionId;
            }
        }

        private string GetSysUserSessionId()
        {
            IDSClient client = new IDSClient(AppsServerConfigWrapper.Instance.IndetityServiceUrl);
            string adminUserName = MelnotroConfigurationManager.AppSettings["IdsAdminUserName"];
            string adminUserPass = MelnotroConfigurationManager.AppSettings["IdsAdminPassword"];
            // The login result's SessionId is returned as is and becomes the client's session for
            // the ACL call.
            IDSLoginResult result = client.Login(adminUserName, adminUserPass, false);
            return result.SessionId;
        }
    }
}
