/*
 * Renders notification emails from XSLT templates and hands them to a concrete sender. SendMail
 * builds a TemplateContext from the base URI and parameters and serializes it to an XML string. It
 * then runs that string through a subject template and a body template, both picked by event
 * source id. The rendered strings go to ProcessSendMail, which MailByAmazon and MailSmtp override;
 * the static Create methods return one of these behind IMail. Failures are logged and reported as
 * false unless the caller asks for the exception.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Text;
using System.Collections.Generic;
using Melnotro.NetConfiguration.Classes;
using Melnotro.DxpAppServer.NotificationsService.Classes.TemplateContext;
using System.Xml.Serialization;

namespace Melnotro.DxpAppServer.NotificationsService.Classes.Mail
{
    public interface IMail
    {
        /// <summary>
        /// Returns true once the message has been handed to the sender. With throwException false,
        /// any failure is logged and reported as false instead of being thrown.
        /// </summary>
        bool SendMail(string eventSourceId, string baseUri, TemplateContextAccount account,
                           Dictionary<string, string> parameters, bool throwException = false);
    }

    public abstract class Mail : IMail
    {
        /// <summary>
        /// SendMail calls this only after both templates have rendered, so a template error means
        /// nothing is sent.
        /// </summary>
        public abstract void ProcessSendMail(string emailTo, string mailSubject, string mailBody);

        public static IMail CreateAmazonSimpleMail(
            string emailFrom, string amazonAccessKey, string amazonSecretKey)
        {
            return new MailByAmazon(emailFrom, amazonAccessKey, amazonSecretKey);
        }

        public static IMail CreateAmazonSimpleMail(MailSettings mailSettings)
        {
            return new MailByAmazon(mailSettings.EmailFrom, mailSettings.AmazonAccessKey, mailSettings.AmazonSecretKey);
        }

        public static IMail CreateSmtp(MailSettings settings)
        {
            return new MailSmtp(settings);
        }

        public bool SendMail(string eventSourceGuid, string baseUri, TemplateContextAccount account,
                             Dictionary<string, string> parameters, bool throwException = false)
        {
            try
            {
                var templateContext = new TemplateContext.TemplateContext(baseUri, parameters)
                {
                    Account = account
                };

                string tcXPathDoc = TemplateContextGetXPathDocument(templateContext);

                string currentDir = AppDomain.CurrentDomain.BaseDirectory;

                // Both templates share one file name. Event source id "abc" reads
                // EmailTemplates/Subject/abc.xslt and EmailTemplates/Body/abc.xslt under the
                // application base directory, and a missing file throws into the catch below.
                string xsltTemplateName = string.Format(@"{0}.xslt", eventSourceGuid);

                string subjectTemplatePath = Path.Combine(currentDir, @"EmailTemplates/Subject", xsltTemplateName);

                string bodyTemplatePath = Path.Combine(currentDir, @"EmailTemplates/Body", xsltTemplateName);

                string subject = ProcessTemplate(tcXPathDoc, subjectTemplatePath);

                string body = ProcessTemplate(tcXPathDoc, bodyTemplatePath);

                ProcessSendMail(account.Email, subject, body);

                NLogHelper.Trace(@"Send email notification to '{0}' for user {1} {2}: success", account.Email, account.FirstName, account.LastName);
                return true;
            }
            catch (Exception e)
            {
                // throw; rethrows without resetting the stack trace and skips the error log.
                if (throwException)
                    throw;
                NLogHelper.Error(@"Send email notification to '{0}' for user {1} {2} failed, exception details:{3}{4}",
                                 account.Email, account.FirstName, account.LastName, 
                                 Environment.NewLine, NLogHelper.GetExceptionDetails(e));
                return false;
            }
        }

        protected string TemplateContextGetXPathDocument(TemplateContext.TemplateContext templateContext)
        {
            // StringWriter reports UTF-16, so the XML declaration written here names utf-16;
            // ProcessTemplate encodes with Encoding.Unicode to match it.
            XmlSerializer xmlSerializer = new XmlSerializer(templateContext.GetType());
            StringWriter textWriter = new StringWriter();
            XmlWriter xmlWriter = XmlWriter.Create(textWriter);

            xmlSerializer.Serialize(xmlWriter, templateContext);
            string tcXPathDoc = textWriter.ToString();

            return tcXPathDoc;
        }

        protected string ProcessTemplate(string xmlTemplateContext, string templateFilePath)
        {
            // Encoding.Unicode gives UTF-16 little-endian bytes with no byte order mark, in line
            // with the utf-16 declaration in the serialized context.
            var xml = Encoding.Unicode.GetBytes(xmlTemplateContext);

            using (MemoryStream xmlcontext = new MemoryStream())
            {
                xmlcontext.Write(xml, 0, xml.Length);
                xmlcontext.Seek(0, SeekOrigin.Begin);
                XPathDocument myXPathDoc = new XPathDocument(xmlcontext);
                XmlTextReader reader = new XmlTextReader(templateFilePath);
                // With no resolver, external resources named in the template file aren't resolved
                // while it is read.
                reader.XmlResolver = null;
               
                XslCompiledTransform xslTransform = new XslCompiledTransform();
               
                xslTransform.Load(reader);

                using (var memoryStreamOutput = new MemoryStream())
                {
                    // No byte order mark: it would stay at the start of the subject and the body.
                    var writer = new XmlTextWriter(memoryStreamOutput, new UnicodeEncoding(false, false));
                    xslTransform.Transform(myXPathDoc, null, writer);
                    writer.Close();
                    string result = Encoding.Unicode.GetString(memoryStreamOutput.ToArray());
                    // Line breaks are dropped and the ends trimmed, so output "\r\n  Order
                    // shipped\r\n" becomes "Order shipped". This applies to the body too, so its
                    // HTML can't rely on newlines.
                    result = result.Replace("\r", "").Replace("\n", "").Trim();
                    return result;
                }
            }

        }
    }
}
