/*
 * Sends rendered mail through System.Net.Mail, configuring one SmtpClient at construction and
 * reusing it for each message.
 */
using System.Net;
using System.Net.Mail;
using System.IO;

namespace Melnotro.DxpAppServer.NotificationsService.Classes.Mail
{
    internal partial class MailSmtp : Mail
    {
        private SmtpClient client;
        /// <summary>
        /// Kept because ProcessSendMail reads EmailFrom on every send.
        /// </summary>
        MailSettings settings;
        internal MailSmtp(MailSettings mailSettings)
        {
            settings = mailSettings;
            // A null or empty XmlSettingPath means the client is built from the struct's own
            // fields; otherwise InitClientByXml is used.
            if (string.IsNullOrEmpty(mailSettings.XmlSettingPath))
            {
                InitClientBySettings();
            }
            else
            {
                InitClientByXml();
            }
        }

        public override void ProcessSendMail(string emailTo, string mailSubject, string mailBody)
        {
            MailMessage message = new MailMessage();
            // Bodies are sent as HTML, with one recipient per message.
            message.IsBodyHtml = true;
            message.From = new MailAddress(settings.EmailFrom);
            message.To.Add(new MailAddress(emailTo));
            message.Subject = mailSubject;
            message.Body = mailBody;
            client.Send(message);
        }

        protected void InitClientBySettings()
        {
            client = new SmtpClient();
            client.DeliveryMethod = (SmtpDeliveryMethod) settings.DeliveryMethod;
            client.Credentials = new NetworkCredential(settings.UserName, settings.Password);
            
            // A missing pickup directory is created up front. An empty value skips creation and is
            // assigned as it is.
            if (!string.IsNullOrEmpty(settings.PickUpDirectory) &&
                !Directory.Exists(settings.PickUpDirectory))
            {
                Directory.CreateDirectory(settings.PickUpDirectory);
            }
            
            client.PickupDirectoryLocation = settings.PickUpDirectory;
            client.EnableSsl = settings.EnableSsl;
            // SmtpClient rejects a port of 0 or below, so an unset Port makes the constructor
            // throw.
            client.Port = settings.Port;
            client.Host = settings.Host;
        }
    }
}
