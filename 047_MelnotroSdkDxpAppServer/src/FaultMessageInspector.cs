/*
 * A client-side inspector that rewrites SOAP fault replies. It loads the fault body as XML and
 * takes out the fault code and fault string. It then replaces the reply with a new fault message
 * built from just those two values, dropping any detail content. Requests pass through untouched.
 */
using System;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Channels;
using System.Xml;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Melnotro.Sdk.DxpAppServer
{
    internal class FaultMessageInspector : IClientMessageInspector
    {
        #region IClientMessageInspector Members
        public object BeforeSendRequest(ref System.ServiceModel.Channels.Message request, System.ServiceModel.IClientChannel channel)
        {
            // No correlation state is needed, because AfterReceiveReply reads only the reply.
            return null;
        }

        public void AfterReceiveReply(ref System.ServiceModel.Channels.Message reply, object correlationState)
        {
            if (reply.IsFault)
            {
                using (var bodyReader = reply.GetReaderAtBodyContents())
                {
                    XmlDocument doc = new XmlDocument();
                    // With no resolver set, loading fetches no external resources such as DTDs.
                    doc.XmlResolver = null;
                    doc.LoadXml(bodyReader.ReadOuterXml());

                    XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
                    nsmgr.AddNamespace("SOAP-ENV", "http://schemas.xmlsoap.org/soap/envelope/");

                    // The lookup uses only the SOAP 1.1 envelope namespace. If no Fault element is
                    // found in it, no replacement message is built.
                    XmlNode detailNode = doc.SelectSingleNode("//SOAP-ENV:Fault", nsmgr);
                    if (detailNode != null)
                    {
                        // The unqualified lowercase name is tried first, then the
                        // namespace-qualified capitalized one. Because each path starts with //,
                        // the search covers the whole document and not only the part below
                        // detailNode.
                        string faultCode = GetInnerText(detailNode, nsmgr, "//faultcode") ?? GetInnerText(detailNode, nsmgr, "//SOAP-ENV:FaultCode");
                        string faultString = GetInnerText(detailNode, nsmgr, "//faultstring") ?? GetInnerText(detailNode, nsmgr, "//SOAP-ENV:FaultString");

                        FaultCode faultCodeObj = new FaultCode(faultCode);
                        // The action is empty, and passing reply.Version keeps the new fault on
                        // the same message version as the original.
                        Message fault = Message.CreateMessage(reply.Version, faultCodeObj, faultString, "");
                        reply = fault;
                    }
                }
            }
        }

        private static string GetInnerText(XmlNode detailNode, XmlNamespaceManager nsmgr, string xpath)
        {
            XmlNode faultCodeNode = detailNode.SelectSingleNode(xpath, nsmgr);
            if (faultCodeNode == null)
                return null;

            return faultCodeNode.InnerText;
        }
        #endregion
    }
}
