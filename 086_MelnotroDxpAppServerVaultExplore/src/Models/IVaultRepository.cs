using Melnotro.Sdk.DxpAppServer;

namespace Melnotro.DxpAppServer.VaultExplorer.Plugins.AspectLifecycle.Models
{
    /// <summary>
    /// The Vault as the lifecycle aspect reads it: a revision, its item with every revision and state change, the
    /// revision name levels and the lifecycle states.
    /// </summary>
    public interface IVaultRepository
    {
        VaultItemRevision GetItemRevisionByGuid(string guid);
        VaultItem GetItemByGuid(string guid);
        VaultRevisionNameLevelList GetRevisionNameLevels();
        VaultLifeCycleStateList GetLifeCycleStates();
    }
}
