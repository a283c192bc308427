/*
 * Sends one rendered message through Amazon Simple Email Service, using the sender address and
 * access keys given at construction.
 */
using Amazon;
using Amazon.SimpleEmail;
using Amazon.SimpleEmail.Model;

namespace Melnotro.DxpAppServer.NotificationsService.Classes.Mail
{
    public class MailByAmazon : Mail
    {
        readonly string mailFrom;
        readonly string accessKey;
        readonly string secretKey;

        /// <summary>
        /// Internal, so callers obtain instances through Mail.CreateAmazonSimpleMail.
        /// </summary>
        internal MailByAmazon(string mailFrom, string amazonAccessKey, string amazonSecretKey)
        {
            this.mailFrom = mailFrom;
            this.accessKey = amazonAccessKey;
            this.secretKey = amazonSecretKey;
        }

        public override void ProcessSendMail(string emailTo, string mailSubject, string mailBody)
        {
            Destination destination =
                new Destination
                    {
                        ToAddresses = new System.Collections.Generic.List<string>
                            {
                                emailTo
                            }
                    };

          
            // The body goes out as HTML only, with no plain-text part.
            Body bodyContext = new Body()
            {
                Html = new Content(mailBody)
            };

            Message message = new Message(new Content(mailSubject), bodyContext);

            SendEmailRequest sendEmailRequest = new SendEmailRequest()
            {
                Source = mailFrom,
                Destination = destination,
                Message = message

            };
            // A new client is built for every message and always targets the US East 1 region.
            // SendEmail is synchronous, and its exceptions reach the catch in Mail.SendMail.
            AmazonSimpleEmailServiceClient sesClient = new AmazonSimpleEmailServiceClient(
                accessKey, secretKey, RegionEndpoint.USEast1);
            sesClient.SendEmail(sendEmailRequest);
        }
    }
}
