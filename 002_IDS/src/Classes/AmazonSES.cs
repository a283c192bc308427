using System.Net.Mail;
using System.Text;

namespace IDS.Classes
{
    /// <summary>
    /// The mailer of IDS. Amazon SES can't be reached from here: the mail goes to the SMTP server of the application's
    /// mailSettings (Web.config system.net/mailSettings/smtp).
    /// </summary>
    public static class AmazonSES
    {
        public static void SendEmail(string toName, string toEmail, string fromName, string from, string subject, string body, string charset)
        {
            var encoding = Encoding.GetEncoding(charset);
            var sender = new MailAddress(from);
            using (var message = new MailMessage(new MailAddress(sender.Address, fromName, encoding), new MailAddress(toEmail, toName, encoding)))
            using (var client = new SmtpClient())
            {
                message.Subject = subject;
                message.SubjectEncoding = encoding;
                message.Body = body;
                message.BodyEncoding = encoding;
                client.Send(message);
            }
        }
    }
}
