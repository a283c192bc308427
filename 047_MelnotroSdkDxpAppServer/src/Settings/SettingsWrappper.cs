/*
 * Answers whether the database is set to read-only, making one settings-service call per query
 * with nothing cached.
 */
namespace Melnotro.Sdk.DxpAppServer.Settings
{
    using Melnotro.Sdk.DxpAppServer.Settings.Constants;

    public class SettingsWrappper
    {
        private readonly SettingsClient settingsClient;

        public SettingsWrappper(string sessionId, string serviceUrl)
        {
            this.settingsClient = new SettingsClient(serviceUrl, sessionId);
        }

        public bool GetDbReadOnly()
        {
            var settingValue = this.settingsClient.GetSetting(Common.DbReadOnly);

            // Only the exact string "1" counts as true. "true", "TRUE", empty and null all give
            // false.
            return !string.IsNullOrEmpty(settingValue) && settingValue == "1";
        }
    }
}
