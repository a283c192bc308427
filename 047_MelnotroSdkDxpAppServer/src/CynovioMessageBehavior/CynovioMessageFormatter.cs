/*
 * Decorates another dispatch formatter. Incoming requests are rendered to text, optionally passed
 * through PrefixReplacer.ChangeNamespaces, and re-parsed before the inner formatter reads the
 * parameters. Outgoing replies from the inner formatter are wrapped in CynovioMessage so that the
 * envelope gets the soap-env prefix.
 */
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using System.Xml;

namespace Melnotro.Sdk.DxpAppServer.CynovioMessageBehavior
{
    public class CynovioMessageFormatter: IDispatchMessageFormatter
    {
        private readonly IDispatchMessageFormatter formatter;
		public bool ChangeNamespaces { get; set; }

        public CynovioMessageFormatter(IDispatchMessageFormatter formatter)
        {
            this.formatter = formatter;
        }

        #region IClientMessageFormatter Members

        public void DeserializeRequest(Message message,
                                       object[] parameters)
        {
            var pr = new PrefixReplacer();
			pr.AddNamespace("http://schemas.xmlsoap.org/soap/envelope/", "soap-env");

            var text = message.ToString();

			// The message is rebuilt from its text even when this is false, so the inner formatter
			// always receives a fresh message of the same version.
			if (ChangeNamespaces)
			{
				text = pr.ChangeNamespaces(text);
			}

            var reader = XmlReader.Create(new System.IO.StringReader(text));
            var msg = Message.CreateMessage(reader, int.MaxValue, message.Version);

            formatter.DeserializeRequest(msg, parameters);
        }

        #endregion

        #region IDispatchMessageFormatter Members

        public Message SerializeReply(MessageVersion messageVersion,
                                      object[] parameters,
                                      object result)
        {
            var messageToFormat = formatter.SerializeReply(messageVersion, parameters, result);
            return new CynovioMessage(messageToFormat);
        }

        #endregion
    }
}
