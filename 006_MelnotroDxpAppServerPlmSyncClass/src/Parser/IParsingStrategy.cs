using Melnotro.Sdk.DxpAppServer;

namespace Melnotro.DxpAppServer.PlmSync.Classes.Parser
{
    /// <summary>
    /// Interface of parsing strategies
    /// </summary>
    public interface IParsingStrategy
    {
        /// <summary>
        /// Start processing events types.
        /// </summary>
        /// <param name="vaultClient">Vault server WS client proxy</param>
        /// <param name="windchillSdk">PLM SDK client</param>
        /// <param name="syncClient">Sync server WS client proxy</param>
        /// <param name="settingsServiceClient">Settings server client</param>
        /// <param name="contentJson">Parsed JSON</param>
        void Process(VaultClient vaultClient, Windchill.Sdk.IWindchillSdk windchillSdk, PlmSyncClient syncClient, SettingsClient settingsServiceClient, dynamic contentJson);
    }
}
