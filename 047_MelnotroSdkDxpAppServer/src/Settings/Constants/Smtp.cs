/*
 * Holds the key names that SmtpSettingsWrapper reads and writes for mail sending. SendMailWith is
 * declared here, but the wrapper neither loads nor saves it.
 */
namespace Melnotro.Sdk.DxpAppServer.Settings.Constants
{
    public static class Smtp
    {
        public static readonly string MailEnabled = "SMTP.MailEnabled";

        public static readonly string EmailFrom = "SMTP.EmailFrom";

        public static readonly string SendMailWith = "SMTP.SendMailWith";

        public static readonly string UserName = "SMTP.UserName";

        public static readonly string Password = "SMTP.Password";

        public static readonly string EnableSsl = "SMTP.EnableSsl";

        public static readonly string Host = "SMTP.Host";

        public static readonly string Port = "SMTP.Port";

        /// <summary>
        /// The InMs suffix marks milliseconds. The wrapper's defaults for these two keys are 20000
        /// and 35000.
        /// </summary>
        public static readonly string CheckNotificationsIntervalInMs = "SMTP.CheckNotificationsIntervalInMs";

        public static readonly string CheckMailIntervalInMs = "SMTP.CheckMailIntervalInMs";
    }
}
