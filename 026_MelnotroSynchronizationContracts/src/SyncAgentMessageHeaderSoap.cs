/*
 * Carries the sync agent header inside a SOAP envelope as a custom message header named
 * SyncAgentHeader in the SyncConstants.SoapNamespace namespace. On write, the header object is
 * serialized to an XML string with DataContractSerializer and placed as the text of one child
 * element. On read, the header is located by name and namespace, and that text is pulled back out
 * and deserialized.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.ServiceModel.Channels;
using System.Xml;

namespace Melnotro.Synchronization.Contracts
{
    internal sealed class SyncAgentMessageHeaderSoap : MessageHeader
    {
        private const string SyncAgentHeaderName = "SyncAgentHeader";
        private const string SyncAgentHeaderNamespace = SyncConstants.SoapNamespace;

        private readonly ISyncAgentMessageHeader header;

        public SyncAgentMessageHeaderSoap(ISyncAgentMessageHeader header)
        {
            this.header = header;
        }

        public override string Name
        {
            get { return SyncAgentHeaderName; }
        }

        public override string Namespace
        {
            get { return SyncAgentHeaderNamespace; }
        }

        /// <summary>
        ///     Writes SyncAgent soap header.
        /// </summary>
        /// <param name="writer">Xml dictionary writer</param>
        /// <param name="messageVersion">Message version</param>
        protected override void OnWriteHeaderContents(XmlDictionaryWriter writer, MessageVersion messageVersion)
        {
            // The serializer is built for SyncAgentMessageHeader, so the wrapped header is
            // expected to be that concrete type. The XML writer is disposed before the
            // StringWriter is read, so all output is flushed into it.
            var serializer = new DataContractSerializer(typeof (SyncAgentMessageHeader));
            var sw = new StringWriter();
            using (XmlWriter xw = XmlWriter.Create(sw))
            {
                serializer.WriteObject(xw, header);
            }

            sw.Close();

            var headerXML = sw.ToString();
            // Because it is written as text, the serialized XML is escaped rather than nested as
            // elements.
            writer.WriteElementString(SyncAgentHeaderName, "Key", headerXML.Trim());
        }

        /// <summary>
        ///     Returns Sync agent message header from Soap request.
        /// </summary>
        /// <param name="request">Request message</param>
        /// <returns>Created from current request SyncAgentMessageHeader object or null if error occurs.</returns>
        public static ISyncAgentMessageHeader ReadHeader(Message request)
        {
            var headerIndex = request.Headers.FindHeader(SyncAgentHeaderName, SyncAgentHeaderNamespace);
            if (headerIndex == -1)
            {
                return null;
            }

            // The header contents come back as nodes; the first node's InnerText is the unescaped
            // XML string written by OnWriteHeaderContents.
            var headerNodes = request.Headers.GetHeader<XmlNode[]>(headerIndex);
            var headerXML = headerNodes[0].InnerText;

            // An empty element yields null, the same as a missing header.
            if (String.IsNullOrWhiteSpace(headerXML))
            {
                return null;
            }

            SyncAgentMessageHeader header;

            var serializer = new DataContractSerializer(typeof (SyncAgentMessageHeader));
            using (StringReader sr = new StringReader(headerXML))
            {
                using (XmlReader xw = XmlReader.Create(sr))
                {
                    header = (SyncAgentMessageHeader) serializer.ReadObject(xw);
                }
            }

            return header;
        }

        public static void WriteHeader(Message message, ISyncAgentMessageHeader header)
        {
            Instance(header).WriteHeader(message);
        }

        private static SyncAgentMessageHeaderSoap Instance(ISyncAgentMessageHeader header)
        {
            return new SyncAgentMessageHeaderSoap(header);
        }

        private void WriteHeader(Message message)
        {
            // Adding this instance makes WCF call OnWriteHeaderContents when the message is
            // serialized.
            message.Headers.Add(this);
        }
    }
}
