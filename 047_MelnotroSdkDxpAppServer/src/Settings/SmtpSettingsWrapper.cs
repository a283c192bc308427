/*
 * Loads and saves the SMTP mail settings as one batch through a SettingsClient bound to one
 * session. Load fetches nine keys in a single GetSettings call and converts each value with typed
 * defaults. Save writes the same nine keys back. SendMailWith is set to "smtp" before Load runs,
 * and neither Load nor Save touches it, so that value stays until a caller changes it.
 */
namespace Melnotro.Sdk.DxpAppServer.Settings
{
    using Melnotro.Sdk.DxpAppServer.Extentions;
    using Melnotro.Sdk.DxpAppServer.Settings.Constants;

    public class SmtpSettingsWrapper
    {
        private readonly SettingsClient settingsClient;

        public SmtpSettingsWrapper(string sessionId, string serviceUrl)
        {
            this.settingsClient = new SettingsClient(serviceUrl, sessionId);

            // default value should be equal in "Settings->SMTP". "Amazon SES" block is hidden
            this.SendMailWith = "smtp";
            this.Load();
        }

        public bool SendMailEnabled { get; set; }

        public string EmailFrom { get; set; }

        public string SendMailWith { get; set; }

        public string SmtpUsername { get; set; }

        public string SmtpPassword { get; set; }

        public bool SmtpEnableSsl { get; set; }

        public string SmtpHost { get; set; }

        public int SmtpPort { get; set; }

        /// <summary>
        /// AmazonAccessKey and AmazonSecretKey are never loaded or saved by this class, so they
        /// stay null unless a caller sets them.
        /// </summary>
        public string AmazonAccessKey { get; set; }

        public string AmazonSecretKey { get; set; }

        public int CheckNotificationsIntervalInMs { get; set; }

        public int CheckMailIntervalInMs { get; set; }

        public void Load()
        {
            // AmazonAccessKey, AmazonSecretKey, SendMailWith are hidden
            var settings = this.settingsClient.GetSettings(Smtp.MailEnabled, Smtp.EmailFrom, Smtp.UserName, Smtp.Password, Smtp.EnableSsl, Smtp.Host, Smtp.Port, Smtp.CheckNotificationsIntervalInMs, Smtp.CheckMailIntervalInMs);
            this.SendMailEnabled = settings.TryGetBoolean(Smtp.MailEnabled);
            this.EmailFrom = settings.GetValue(Smtp.EmailFrom);
            this.SmtpUsername = settings.GetValue(Smtp.UserName);
            this.SmtpPassword = settings.GetValue(Smtp.Password);
            this.SmtpEnableSsl = settings.TryGetBoolean(Smtp.EnableSsl);
            this.SmtpHost = settings.GetValue(Smtp.Host);
            // The port is given 25 as its default. The two polling intervals are given 20000 ms
            // and 35000 ms.
            this.SmtpPort = settings.GetValue<int>(Smtp.Port, 25);
            this.CheckNotificationsIntervalInMs = settings.GetValue<int>(Smtp.CheckNotificationsIntervalInMs, 20000);
            this.CheckMailIntervalInMs = settings.GetValue<int>(Smtp.CheckMailIntervalInMs, 35000);
        }

        public void Save()
        {
            // The two flags are written with bool.ToString(), so they are stored as "True" or
            // "False". SettingsClient.SetSettings drops entries whose value is null, so an unset
            // EmailFrom, user name, password or host is not sent at all.
            this.settingsClient.SetSettings(new System.Collections.Generic.Dictionary<string, string>
            {
                { Smtp.MailEnabled, this.SendMailEnabled.ToString() },
                { Smtp.EmailFrom, this.EmailFrom },
                { Smtp.UserName, this.SmtpUsername },
                { Smtp.Password, this.SmtpPassword },
                { Smtp.EnableSsl, this.SmtpEnableSsl.ToString() },
                { Smtp.Host, this.SmtpHost },
                { Smtp.Port, this.SmtpPort.ToString() },
                { Smtp.CheckNotificationsIntervalInMs, this.CheckNotificationsIntervalInMs.ToString() },
                { Smtp.CheckMailIntervalInMs, this.CheckMailIntervalInMs.ToString() }
            });
        }
    }
}
