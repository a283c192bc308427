/*
 * Wraps a VaultClient to read item revisions, revision links and life-cycle states by filter
 * string. Its constructor logs the client in with the current IDS user's session when the client
 * has no session yet and the request's user is an IDSPrincipal.
 */
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.Web;
using System.Web;
using Melnotro.NetConfiguration.Classes;

namespace Melnotro.DxpAppServer.VaultExplorer.Plugins.AspectChildren.Models 
{
    public class VaultRepository : IVaultRepository
    {
        private readonly VaultClient context;

        public VaultRepository(VaultClient context)
        {
            this.context = context;
            
            // Login user session if IDS
            if (string.IsNullOrEmpty(this.context.SessionID) 
                && HttpContext.Current.User is IDSPrincipal
                && IDSUtils.CurrentUser() != null) 
            {
                // Needs a current HTTP context; CurrentUser is called once to check it and again
                // to read its session.
                this.context.Login(IDSUtils.CurrentUser().SessionID);
            }
        }

        public VaultItemRevisionList GetItemRevisions(string filter) 
        {
            // Revisions are read with the limited user-defined-field option, while links use the
            // limited base option.
            return context.GetItemRevisions(filter, new VaultRequestOptions(VaultRequestOption.ReadUDFLimited));
        }

        public VaultItemRevisionLinkList GetItemRevisionLinks(string filter) 
        {
            return context.GetItemRevisionLinks(filter, new VaultRequestOptions(VaultRequestOption.ReadBaseLimited));
        }

        public VaultLifeCycleStateList GetLifeCycleStates() 
        {
            // Passes an empty filter string to get the states.
            return context.GetLifeCycleStates(string.Empty);
        }
    }
}
