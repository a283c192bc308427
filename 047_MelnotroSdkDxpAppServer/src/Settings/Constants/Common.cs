/*
 * Holds the key that SettingsWrappper.GetDbReadOnly reads, where only the value "1" means
 * read-only.
 */
namespace Melnotro.Sdk.DxpAppServer.Settings.Constants
{
    public static class Common
    {
        public static readonly string DbReadOnly = "DB.ReadOnly";
    }
}
