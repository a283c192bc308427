/*
 * Declares vault access: setting ACL entries on an object, optionally for its children and for
 * payload sharing, with failure reported through errMsg, and reading item revisions and their
 * parameters.
 */
using Melnotro.Sdk.DxpAppServer;

namespace Melnotro.DxpAppServer.ProjectsService.Classes.Helpers.Vault
{
    public interface IVaultHelper
    {
        bool SetAclEntries(string objectId, string objectType, bool applyToChildren, Melnotro.Sdk.DxpAppServer.VaultServiceProxy._TACLEntryList entries, bool setPayloadShared, bool isPayloadShared, out string errMsg);
        VaultItemRevision GetItemRevisionByGuid(string guid, VaultRequestOptions options = null);
        VaultItemRevisionParameterList GetItemRevisionParameters(string filter = "", VaultRequestOptions options = null);
    }
}
