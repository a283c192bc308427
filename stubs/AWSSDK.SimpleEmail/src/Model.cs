// Stand-in for Amazon SES's request types (AWSSDK.SimpleEmail, Amazon.SimpleEmail.Model): the members 085 sets.
using System.Collections.Generic;

namespace Amazon.SimpleEmail.Model
{
    public class Content
    {
        public Content() { }

        public Content(string data) { Data = data; }

        public string Data { get; set; }
    }

    public class Body
    {
        public Content Html { get; set; }
        public Content Text { get; set; }
    }

    public class Message
    {
        public Message() { }

        public Message(Content subject, Body body)
        {
            Subject = subject;
            Body = body;
        }

        public Content Subject { get; set; }
        public Body Body { get; set; }
    }

    /// <summary>
    /// Only To recipients are modelled here, whereas the SDK's Destination also has Cc and Bcc
    /// address lists.
    /// </summary>
    public class Destination
    {
        public List<string> ToAddresses { get; set; } = new List<string>();
    }

    public class SendEmailRequest
    {
        public string Source { get; set; }
        public Destination Destination { get; set; }
        public Message Message { get; set; }
    }

    public class SendEmailResponse
    {
        public string MessageId { get; set; }
    }
}
