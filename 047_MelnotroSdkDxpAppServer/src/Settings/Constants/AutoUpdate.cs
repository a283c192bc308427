/*
 * Holds the settings-service key names for the auto-update remote user, remote password and check
 * interval.
 */
namespace Melnotro.Sdk.DxpAppServer.Settings.Constants
{
    public static class AutoUpdate
    {
        public static readonly string RemotePassword = "NIS.AutoUpdate.RemotePassword";
        public static readonly string RemoteUser = "NIS.AutoUpdate.RemoteUser";

        public static readonly string CheckInterval = "NIS.AutoUpdate.CheckInterval";
    }
}
