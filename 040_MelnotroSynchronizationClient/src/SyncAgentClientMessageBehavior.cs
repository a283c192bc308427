using System.ServiceModel;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Description;
using System.ServiceModel.Channels;
using Melnotro.Synchronization.Contracts;

namespace Melnotro.Synchronization.Client
{
    /// <summary>
    /// Provides a simple client behavior that inject a sync agent header to the outgoing
    /// message and stores the session given in the reply message (the sync agent
    /// hello).
    /// </summary>
    internal sealed class SyncAgentClientMessageBehavior : IEndpointBehavior
    {
        /// <summary>
        /// Shared with the inspector created below. The same instance is written to every request
        /// and updated from replies.
        /// </summary>
        private ISyncAgentMessageHeader clientHeader;

        /// <summary>
        /// Create a new instance of the <see cref="SyncAgentClientMessageBehavior"/>.
        /// </summary>
        public SyncAgentClientMessageBehavior()
        {
            /* N/A */
        }

        /// <summary>
        /// Create a new instance of the <see cref="SyncAgentClientMessageBehavior"/>.
        /// </summary>
        /// <param name="clientHeader">The client message header to inject for each request.</param>
        public SyncAgentClientMessageBehavior(ISyncAgentMessageHeader clientHeader)
        {
            // Kept by reference, not copied, so session ids stored from replies are visible to
            // whoever built the header.
            this.clientHeader = clientHeader;
        }

        void IEndpointBehavior.AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
            /* N/A */
        }

        void IEndpointBehavior.ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            // Runs when the client factory opens; one inspector serves every call on the endpoint.
            // With the parameterless constructor the header is null and the inspector does
            // nothing.
            clientRuntime.MessageInspectors.Add(new SyncAgentClientMessageInspector(clientHeader));
        }

        void IEndpointBehavior.ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
            /* N/A */
        }

        void IEndpointBehavior.Validate(ServiceEndpoint endpoint)
        {
            /* N/A */
        }
    }
}
