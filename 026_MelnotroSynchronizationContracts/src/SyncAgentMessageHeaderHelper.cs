using System.ServiceModel;
using System.ServiceModel.Channels;

namespace Melnotro.Synchronization.Contracts
{
    /// <summary>
    /// Chooses between a SOAP header and HTTP headers from the message's envelope version, so one
    /// call site serves every binding.
    /// </summary>
    public static class SyncAgentMessageHeaderHelper
    {
        /// <summary>
        ///     Reads SyncAgent message header from WCF message.
        /// </summary>
        /// <param name="message">Message being received</param>
        /// <returns>Created from current request SyncAgentMessageHeader object or null if error occurs.</returns>
        public static ISyncAgentMessageHeader ReadSyncAgentHeader(this Message message)
        {
            // Null comes back when no header is present: the SOAP reader finds none, or the
            // message has no HTTP request or response property.
            return
                message.IsSoapMessage()
                    ? SyncAgentMessageHeaderSoap.ReadHeader(message)
                    : SyncAgentMessageHeaderHttp.ReadHeader(message);
        }

        /// <summary>
        ///     Writes SyncAgent message header to WCF message.
        /// </summary>
        /// <param name="message">Message is being created</param>
        /// <param name="header">Message header</param>
        public static void WriteSyncAgentHeader(this Message message, ISyncAgentMessageHeader header)
        {
            if (message.IsSoapMessage())
            {
                SyncAgentMessageHeaderSoap.WriteHeader(message, header);
            }
            else
            {
                SyncAgentMessageHeaderHttp.WriteHeader(message, header);
            }
        }

        /// <summary>
        ///     Returns wether the response has a SOAP envelope.
        /// </summary>
        /// <param name="message">Normal XML/SOAP service message/response</param>
        /// <returns>Indicates whether the response has a SOAP envelope</returns>
        private static bool IsSoapMessage(this Message message)
        {
            // Only an envelope of None counts as non-SOAP, so such messages go to the HTTP header
            // path.
            return message.Headers.MessageVersion.Envelope != EnvelopeVersion.None;
        }
    }
}
