/*
 * Reads and writes the identity-service session lifetime through a SettingsClient bound to one
 * session. The constructor calls Load at once, so creating the wrapper already makes a service
 * call. Save writes back only that single key, as a decimal string.
 */
namespace Melnotro.Sdk.DxpAppServer.Settings
{
    using Melnotro.Sdk.DxpAppServer.Extentions;
    using Melnotro.Sdk.DxpAppServer.Settings.Constants;

    public class IDSSettingsWrapper
    {
        private readonly SettingsClient settingsClient;

        public IDSSettingsWrapper(string sessionId, string serviceUrl)
        {
            this.settingsClient = new SettingsClient(serviceUrl, sessionId);
            this.Load();
        }

        public int SessionLifetime { get; set; }

        public void Load()
        {
            var settings = this.settingsClient.GetSettings(IDS.SessionLifetime);
            // IDS.DefaultSessionLifetime (24) is passed as the default value for GetValue.
            this.SessionLifetime = settings.GetValue<int>(IDS.SessionLifetime, IDS.DefaultSessionLifetime);
        }

        public void Save()
        {
            this.settingsClient.SetSettings(new System.Collections.Generic.Dictionary<string,string>
            {
                {IDS.SessionLifetime, this.SessionLifetime.ToString() }
            });
        }
    }
}
