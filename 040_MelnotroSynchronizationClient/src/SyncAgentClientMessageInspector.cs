using System.ServiceModel;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Description;
using System.ServiceModel.Channels;
using Melnotro.Synchronization.Contracts;

namespace Melnotro.Synchronization.Client
{
    /// <summary>
    /// Inspects incoming and outgoing messages and adds a sync agent message header.
    /// </summary>
    internal sealed class SyncAgentClientMessageInspector : IClientMessageInspector
    {
        /// <summary>
        /// Null when built with the parameterless constructor. In that case no header is written to
        /// requests or read from replies.
        /// </summary>
        private ISyncAgentMessageHeader clientHeader;

        /// <summary>
        /// Create a new instance of the <see cref="SyncAgentClientMessageInspector"/>.
        /// </summary>
        public SyncAgentClientMessageInspector()
        {
            /* N/A */
        }

        /// <summary>
        /// Create a new instance of the <see cref="SyncAgentClientMessageInspector"/>.
        /// </summary>
        /// <param name="clientHeader">The client message header to inject for each request.</param>
        public SyncAgentClientMessageInspector(ISyncAgentMessageHeader clientHeader)
        {
            this.clientHeader = clientHeader;
        }

        void IClientMessageInspector.AfterReceiveReply(ref Message reply, object correlationState)
        {
            // store the session that was given by the server in response to the hello (session was possibly zero on initial request)
            if (clientHeader != null)
            {
                var replyHeader = SyncAgentMessageHeaderHelper.ReadSyncAgentHeader(reply);
                // A missing header or a blank session id in the reply keeps the session id already
                // held, so one reply without a session does not drop it.
                if (replyHeader != null && !string.IsNullOrWhiteSpace(replyHeader.SessionId))
                {
                    // This changes the shared header, so the next request sends the session id the
                    // server handed out.
                    clientHeader.SessionId = replyHeader.SessionId;
                }
            }
        }

        object IClientMessageInspector.BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            // add the sync agent message header to the outgoing message
            if (clientHeader != null)
            {
                SyncAgentMessageHeaderHelper.WriteSyncAgentHeader(request, clientHeader);
            }
            // No correlation state is needed, because AfterReceiveReply reads only the reply.
            return null;
        }
    }
}
