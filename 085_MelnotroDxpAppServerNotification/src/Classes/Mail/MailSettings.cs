/*
 * Settings for the two mail senders: the SMTP fields feed MailSmtp, while EmailFrom and the Amazon
 * keys feed MailByAmazon.
 */
namespace Melnotro.DxpAppServer.NotificationsService.Classes.Mail
{
    /// <summary>
    /// MailSmtp casts this enum straight to SmtpDeliveryMethod, so its members must keep the same
    /// order and the values 0, 1 and 2 of that type.
    /// </summary>
    public enum MailDeliveryMethod
    {
        Network,
        SpecifiedPickupDirectory,
        PickupDirectoryFromIis
    };

    public enum SendEmailFrom
    {
        Amazon,
        Smtp
    }
    
    public struct MailSettings
    {
        public SendEmailFrom SendEmailFrom { get; set; }
        public string EmailFrom { get; set; }
        public MailDeliveryMethod DeliveryMethod { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public bool EnableSsl { get; set; }
        public int Port { get; set; }
        public string Host { get; set; }
        public string PickUpDirectory { get; set; }
        public string XmlSettingPath { get; set; }
        public string AmazonAccessKey { get; set; }
        public string AmazonSecretKey { get; set; }
    }
}
