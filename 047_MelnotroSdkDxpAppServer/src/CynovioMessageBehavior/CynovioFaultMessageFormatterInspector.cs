/*
 * Rebuilds outgoing SOAP fault replies through text. The fault is rendered to a string, its
 * envelope prefixes go through PrefixReplacer, the faultcode and faultstring tags are optionally
 * renamed, and the string is parsed back into a reply of the same version.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Xml;

namespace Melnotro.Sdk.DxpAppServer.CynovioMessageBehavior
{
    public class CynovioFaultMessageFormatterInspector : IDispatchMessageInspector
    {
        public bool ReplaceFaultTags { get; set; }

        public CynovioFaultMessageFormatterInspector(bool replaceFaultTags)
        {
            ReplaceFaultTags = replaceFaultTags;
        }

        public object AfterReceiveRequest(ref Message request, IClientChannel channel, InstanceContext instanceContext)
        {
            return null;
        }

        public void BeforeSendReply(ref Message reply, object correlationState)
        {
            // Only non-empty faults are rebuilt; other replies pass through unchanged.
            if (!reply.IsEmpty && reply.IsFault)
            {
                var pr = new PrefixReplacer();
                pr.AddNamespace("http://schemas.xmlsoap.org/soap/envelope/", "soap-env");

                string text = pr.ChangePrefixes(reply.ToString());

                if (ReplaceFaultTags)
                {
                    // Replace hits every occurrence, so '<faultcode>' and '</faultcode>' both
                    // become soap-env:FaultCode and the element stays balanced.
                    text = text.Replace("faultcode", "soap-env:FaultCode");
                    text = text.Replace("faultstring", "soap-env:FaultString");
                }

                var reader = XmlReader.Create(new System.IO.StringReader(text));
                var msg = Message.CreateMessage(reader, int.MaxValue, reply.Version);
                // The parameter is passed by ref, so assigning it makes WCF send the rebuilt
                // message instead of the original.
                reply = msg;
            }
        }
    }
}
