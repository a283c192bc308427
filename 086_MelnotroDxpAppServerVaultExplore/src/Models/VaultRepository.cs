/*
 * Reads the Vault for the lifecycle aspect through a VaultClient, which it logs in at construction
 * with the session of the request's user. Each query goes straight to the client; only the item
 * query adds options.
 */
using System.Web;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.Web;

namespace Melnotro.DxpAppServer.VaultExplorer.Plugins.AspectLifecycle.Models
{
    /// <summary>
    /// Over VaultClient, logged in with the current IDS user's session.
    /// </summary>
    public class VaultRepository : IVaultRepository
    {
        private readonly VaultClient context;

        public VaultRepository(VaultClient context)
        {
            this.context = context;
            // Logs in only when the client has no session yet, the request's principal is an
            // IDSPrincipal and a current user exists; otherwise the client is used exactly as it
            // was handed in.
            if (string.IsNullOrEmpty(this.context.SessionID) && HttpContext.Current.User is IDSPrincipal && IDSUtils.CurrentUser() != null)
            {
                this.context.Login(IDSUtils.CurrentUser().SessionID);
            }
        }

        public VaultItemRevision GetItemRevisionByGuid(string guid)
        {
            return context.GetItemRevisionByGuid(guid);
        }

        public VaultItem GetItemByGuid(string guid)
        {
            // Both options are needed because LifeCycleViewModel walks item.Revisions and their
            // state changes to build the diagram.
            return context.GetItemByGuid(guid, new VaultRequestOptions(VaultRequestOption.IncludeAllItemRevisions, VaultRequestOption.IncludeLifeCycleStateChanges));
        }

        public VaultRevisionNameLevelList GetRevisionNameLevels()
        {
            return context.GetRevisionNameLevels();
        }

        public VaultLifeCycleStateList GetLifeCycleStates()
        {
            return context.GetLifeCycleStates(string.Empty);
        }
    }
}
