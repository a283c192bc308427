/*
 * Builds a Vault client from the sync agent configuration, using the vault service URL, an
 * identity-service client made from the identity URL, and the system user's name and password
 * hash.
 */
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Synchronization.Contracts;

namespace Melnotro.Synchronization.Providers.Vault
{
    internal static class Extensions
    {
        public static VaultClient GetVaultClient(this ISyncAgentConfiguration agentConfiguration)
        {
            return DxpUtils.GetVaultClient(agentConfiguration.VaultServiceUrl, 
                DxpUtils.GetIdsClient(agentConfiguration.IdentityServiceUrl),
                agentConfiguration.SystemUserName, 
                agentConfiguration.SystemUserPasswordHash, 
                true);
        }
    }
}
