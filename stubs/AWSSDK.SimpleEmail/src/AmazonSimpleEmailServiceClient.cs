// Stand-in for Amazon SES's client (AWSSDK.SimpleEmail): Amazon's service can't be reached from here, so SendEmail
// hands the message to the SMTP server of the application's mailSettings (system.net/mailSettings/smtp).
using System.Net.Mail;
using Amazon.SimpleEmail.Model;

namespace Amazon.SimpleEmail
{
    public class AmazonSimpleEmailServiceClient
    {
        public AmazonSimpleEmailServiceClient(string awsAccessKeyId, string awsSecretAccessKey, RegionEndpoint region)
        {
        }

        public SendEmailResponse SendEmail(SendEmailRequest request)
        {
            using (var message = new MailMessage { From = new MailAddress(request.Source) })
            using (var client = new SmtpClient())
            {
                foreach (var to in request.Destination.ToAddresses)
                {
                    message.To.Add(to);
                }
                message.Subject = request.Message.Subject.Data;
                message.IsBodyHtml = request.Message.Body.Html != null;
                message.Body = (request.Message.Body.Html ?? request.Message.Body.Text).Data;
                client.Send(message);
                return new SendEmailResponse { MessageId = message.Headers["Message-ID"] };
            }
        }
    }
}
