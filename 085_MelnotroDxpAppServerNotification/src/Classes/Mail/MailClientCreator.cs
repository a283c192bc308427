/*
 * Builds an IMail sender, either from the shared SMTP configuration or from a given MailSettings,
 * choosing Amazon simple mail or SMTP delivery. CreateByIni matches the configured SendMailWith
 * string exactly, so only the lowercase values "amazon" and "smtp" are accepted, while Create
 * switches on the SendEmailFrom enum. Any other choice throws a plain Exception.
 */
using System;
using Melnotro.DxpAppServer.NotificationsCommon;

namespace Melnotro.DxpAppServer.NotificationsService.Classes.Mail
{
    public class MailClientCreator
    {
        public static IMail CreateByIni()
        {
            IMail wrapper;
            // The match is case-sensitive: a setting of "Amazon" falls to the default branch and
            // throws.
            switch (SmtpConfiguration.Instance.SendMailWith)
            { 
                case "amazon":
                    wrapper = CreateAmazonClientByIni();
                    break;
                case "smtp":
                    wrapper = CreateSmtpClientByIni();
                    break;
                default:
                    throw new Exception("MailClientCreator: Unknown SendMailWith");
            }
            return wrapper;
        }

        public static IMail Create(MailSettings mailSettings)
        {
            IMail mail;
            switch (mailSettings.SendEmailFrom)
            { 
                case SendEmailFrom.Amazon:
                    mail = Mail.CreateAmazonSimpleMail(mailSettings);
                    break;
                case SendEmailFrom.Smtp:
                    mail = Mail.CreateSmtp(mailSettings);
                    break;
                // Reached by any enum value other than Amazon or Smtp, including an integer cast
                // outside the defined members.
                default:
                    throw new Exception("MailClientCreator: Unknown SendMailWith");
            }
            return mail;    
        }

        private static IMail CreateAmazonClientByIni()
        {
            // Only the sender address and the Amazon access and secret keys are passed; host, port
            // and SSL settings play no part on this path.
            var wrapper = Mail.CreateAmazonSimpleMail(SmtpConfiguration.Instance.EmailFrom,
                                                SmtpConfiguration.Instance.AmazonAccessKey,
                                                SmtpConfiguration.Instance.AmazonSecretKey);
            return wrapper;
        }

        private static IMail CreateSmtpClientByIni()
        {
            // Settings are read from configuration on every call; network delivery is fixed and
            // the pickup directory is left empty.
            var wrapper = Mail.CreateSmtp(new MailSettings
                                            {
                                                DeliveryMethod = MailDeliveryMethod.Network,
                                                EmailFrom = SmtpConfiguration.Instance.EmailFrom,
                                                EnableSsl = SmtpConfiguration.Instance.SmtpEnableSsl,
                                                Host = SmtpConfiguration.Instance.SmtpHost,
                                                Port = SmtpConfiguration.Instance.SmtpPort,
                                                PickUpDirectory = String.Empty,
                                                UserName = SmtpConfiguration.Instance.SmtpUsername,
                                                Password = SmtpConfiguration.Instance.SmtpPassword
                                            });
            return wrapper;
        }
    }
}
