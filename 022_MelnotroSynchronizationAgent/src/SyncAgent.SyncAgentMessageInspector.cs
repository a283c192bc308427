/*
 * Manages the per-call operation context. Before dispatch it reads the sync header, attaches a
 * SyncAgentOperationContext to the current WCF call and validates the caller. Before the reply it
 * writes the session id back and detaches the context.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

using Melnotro.Synchronization.Contracts;

namespace Melnotro.Synchronization.Agent
{
    internal sealed class SyncAgentMessageInspector : IDispatchMessageInspector
    {
        object IDispatchMessageInspector.AfterReceiveRequest(ref Message request, IClientChannel channel, InstanceContext instanceContext)
        {
            var mdBehavior = instanceContext.Host.Description.Behaviors.Find<ServiceMetadataBehavior>();
            if (mdBehavior != null && mdBehavior.HttpGetUrl != null)
            {
                if (request.Headers.To.AbsoluteUri.StartsWith(mdBehavior.HttpGetUrl.AbsoluteUri + "?wsdl", StringComparison.OrdinalIgnoreCase))
                {
                    return null;
                }
            }

            // header
            var header = SyncAgentMessageHeaderHelper.ReadSyncAgentHeader(request);

            // user context
            ISyncAgentOperationContext context = new SyncAgentOperationContext(header);
            // Registering first is required: Validate reads the caller through
            // SyncAgentOperationContext.Current, which throws when no context is attached.
            context.Register();
            context.Validate();

            return null;
        }

        void IDispatchMessageInspector.BeforeSendReply(ref Message reply, object correlationState)
        {
            // reset user context
            var context = SyncAgentOperationContext.GetCurrent();
            if (context != null)
            {
                // The reply header carries only the session id, which a login during Validate may
                // have replaced, and none of the request's credentials.
                var originalHeader = new SyncAgentMessageHeader() { SessionId = context.SessionId };
                SyncAgentMessageHeaderHelper.WriteSyncAgentHeader(reply, originalHeader);
                context.Unregister();
            }
        }

        public SyncAgentMessageInspector()
        {
        }
    }
}
