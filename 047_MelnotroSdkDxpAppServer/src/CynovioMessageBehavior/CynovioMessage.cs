/*
 * Wraps another Message, reusing its headers, properties, version and body contents, but writes
 * the envelope start as soap-env:Envelope in the SOAP 1.1 envelope namespace.
 */
using System.ServiceModel.Channels;
using System.Xml;

namespace Melnotro.Sdk.DxpAppServer.CynovioMessageBehavior
{
    public class CynovioMessage: Message
    {
        /// <summary>
        /// The wrapped message; its body is written straight through, so it is consumed when this
        /// message is written.
        /// </summary>
        private readonly Message message;
        public CynovioMessage(Message message)
        {
            this.message = message;
        }

        public override MessageHeaders Headers
        {
            get { return message.Headers; }
        }

        public override MessageProperties Properties
        {
            get { return message.Properties; }
        }

        public override MessageVersion Version
        {
            get { return message.Version; }
        }

        protected override void OnWriteStartBody(XmlDictionaryWriter writer)
        {
            // No prefix is passed here, so the writer uses the soap-env prefix already bound on
            // the envelope, giving soap-env:Body.
            writer.WriteStartElement("Body", "http://schemas.xmlsoap.org/soap/envelope/");
        }

        protected override void OnWriteBodyContents(XmlDictionaryWriter writer)
        {
            message.WriteBodyContents(writer);
        }

        protected override void OnWriteStartEnvelope(XmlDictionaryWriter writer)
        {
            writer.WriteStartElement("soap-env", "Envelope", "http://schemas.xmlsoap.org/soap/envelope/");
        }
    }
}
