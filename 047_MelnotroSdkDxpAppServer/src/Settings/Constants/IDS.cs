/*
 * Holds identity-service setting keys and the 24 that IDSSettingsWrapper.Load passes as the
 * default session lifetime.
 */
namespace Melnotro.Sdk.DxpAppServer.Settings.Constants
{
    public static class IDS
    {
        public static readonly string SessionLifetime = "IDS.SessionLifetime";

        public static readonly int DefaultSessionLifetime = 24;

        public static readonly string VcsSyncEnabled = "IDS.Plugins.VcsSync.Enabled";
    }
}
