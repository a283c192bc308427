using System.IO;
using System.Xml.Serialization;

namespace Melnotro.DxpAppServer.NotificationsService.Classes.Mail
{
    internal partial class MailSmtp
    {
        /// <summary>
        /// Configures the client from the mail settings stored in the file XmlSettingPath names (a MailSettings as
        /// XML: SendEmailFrom, EmailFrom, DeliveryMethod, Host, Port ...), in place of the ones passed in.
        /// </summary>
        protected void InitClientByXml()
        {
            using (var reader = File.OpenText(settings.XmlSettingPath))
            {
                settings = (MailSettings)new XmlSerializer(typeof(MailSettings)).Deserialize(reader);
            }
            InitClientBySettings();
        }
    }
}
