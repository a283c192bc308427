/*
 * Vault helper for this mode that adds nothing to the common base, so SetAclEntries throws
 * NotImplementedException.
 */
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.NetConfiguration;

namespace Melnotro.DxpAppServer.ProjectsService.Classes.Helpers.Vault
{
    public class VaultHelperTorbetor : CommonVaultHelper
    {
        public VaultHelperTorbetor(string sessionId) : base(sessionId)
        {
        }
    }
}
