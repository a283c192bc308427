using Melnotro.Sdk.DxpAppServer;

namespace Melnotro.DxpAppServer.VaultExplorer.Plugins.AspectChildren.Models
{
    /// <summary>
    /// The Vault as the children aspect reads it: revisions and revision links by filter, the lifecycle states.
    /// </summary>
    public interface IVaultRepository
    {
        VaultItemRevisionList GetItemRevisions(string filter);
        VaultItemRevisionLinkList GetItemRevisionLinks(string filter);
        VaultLifeCycleStateList GetLifeCycleStates();
    }
}
