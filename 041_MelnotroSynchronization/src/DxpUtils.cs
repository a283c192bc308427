/*
 * Builds identity and vault service clients, either from an existing session id or by first
 * logging in with user credentials through the identity client.
 */
namespace Melnotro.Synchronization
{
    using Melnotro.Sdk.DxpAppServer;

    using System;

    public static class DxpUtils
    {
        public static IDSClient GetIdsClient(Uri identityServiceUrl)
        {
            return new IDSClient(identityServiceUrl);
        }

        public static VaultClient GetVaultClient(Uri vaultServiceUrl, string sessionId)
        {
            VaultClient vaultClient = new VaultClient(vaultServiceUrl);
            vaultClient.Login(sessionId);
            return vaultClient;
        }

        public static VaultClient GetVaultClient(Uri vaultServiceUrl, IDSClient idsClient, string userName, string password, bool secureLogin)
        {
            IDSLoginResult idsLoginResult = idsClient.Login(userName, password, secureLogin);
            // A null login result means the credentials were rejected, and it becomes a
            // SyncException before the vault login is tried.
            if (idsLoginResult == null)
            {
                throw new SyncException("Cannot login to IDS (invalid user credentials).");
            }

            string sessionId = idsLoginResult.SessionId;
            return DxpUtils.GetVaultClient(vaultServiceUrl, sessionId);
        }
    }
}
