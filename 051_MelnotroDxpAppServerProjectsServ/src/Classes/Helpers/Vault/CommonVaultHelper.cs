/*
 * Wraps a vault service client opened at the configured vault URL under one caller session, and
 * forwards item-revision lookups to it. Subclasses share the protected client. SetAclEntries is
 * virtual and throws unless a subclass overrides it.
 */
using System;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using VaultServiceProxy = Melnotro.Sdk.DxpAppServer.VaultServiceProxy;

namespace Melnotro.DxpAppServer.ProjectsService.Classes.Helpers.Vault
{
    public class CommonVaultHelper : IVaultHelper
    {
        protected readonly VaultClient Client;

        public CommonVaultHelper(string sessionId)
        {
            Client = new VaultClient(AppsServerConfigWrapper.Instance.VaultServiceUrl)
            {
                SessionID = sessionId,
            };
        }

        public virtual bool SetAclEntries(string objectId, string objectType, bool applyToChildren, VaultServiceProxy._TACLEntryList entries, bool setPayloadShared, bool isPayloadShared, out string errMsg)
        {
            // The exception text names the current configuration mode, so the failure shows which
            // mode lacks ACL support.
            throw new NotImplementedException(string.Format("This method not supported for '{0}' mode", AppsServerConfigWrapper.Instance.ConfigMode));
        }

        public VaultItemRevision GetItemRevisionByGuid(string guid, VaultRequestOptions options = null)
        {
            return Client.GetItemRevisionByGuid(guid, options);
        }

        public VaultItemRevisionParameterList GetItemRevisionParameters(string filter = "", VaultRequestOptions options = null)
        {
            return Client.GetItemRevisionParameters(filter, options);
        }
    }
}
