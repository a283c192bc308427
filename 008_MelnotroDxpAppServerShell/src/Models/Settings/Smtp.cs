/*
 * Holds the mail settings of the notifications service for the settings page, and Apply builds it
 * from an SmtpSettingsWrapper by copying each stored value, property for property.
 */
using Melnotro.Sdk.DxpAppServer.Settings;

namespace Melnotro.DxpAppServer.Shell.Models.Settings
{
    /// <summary>
    /// The mail settings of the notifications service (SMTP.* settings). A save with TestEmail set sends a test
    /// mail with these settings instead of storing them.
    /// </summary>
    public class Smtp
    {
        public bool SendMailEnabled { get; set; }

        public string EmailFrom { get; set; }

        public string SmtpUsername { get; set; }

        public string SmtpPassword { get; set; }

        public bool SmtpEnableSsl { get; set; }

        public string SmtpHost { get; set; }

        public int SmtpPort { get; set; }

        public int CheckMailIntervalInMs { get; set; }

        public int CheckNotificationsIntervalInMs { get; set; }

        /// <summary>
        /// Apply never sets this, so a model read from stored settings has it null; only a posted
        /// form can carry it.
        /// </summary>
        public string TestEmail { get; set; }

        /// <summary>
        /// Reads each property of the wrapper once, and any default for a missing setting comes
        /// from SmtpSettingsWrapper, not from here.
        /// </summary>
        public static Smtp Apply(SmtpSettingsWrapper settings)
        {
            return new Smtp
            {
                SendMailEnabled = settings.SendMailEnabled,
                EmailFrom = settings.EmailFrom,
                SmtpUsername = settings.SmtpUsername,
                SmtpPassword = settings.SmtpPassword,
                SmtpEnableSsl = settings.SmtpEnableSsl,
                SmtpHost = settings.SmtpHost,
                SmtpPort = settings.SmtpPort,
                CheckMailIntervalInMs = settings.CheckMailIntervalInMs,
                CheckNotificationsIntervalInMs = settings.CheckNotificationsIntervalInMs
            };
        }
    }
}
