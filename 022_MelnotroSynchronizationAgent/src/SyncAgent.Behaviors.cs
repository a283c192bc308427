/*
 * Two WCF service behaviors that hook per-request handling into a service host. Added to the
 * host's behaviors before it opens, each one walks the channel dispatchers once while the host
 * opens. The message behavior gives every endpoint dispatcher its own new inspector. The error
 * behavior gives every channel dispatcher its own new error handler.
 */
using System.Collections.ObjectModel;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace Melnotro.Synchronization.Agent
{
    /// <summary>
    /// Puts a <see cref="SyncAgentMessageInspector"/> on every endpoint of the service.
    /// </summary>
    internal sealed class SyncAgentMessageBehavior : IServiceBehavior
    {
        /// <summary>
        /// No binding parameters are added, so the bindings stay as configured.
        /// </summary>
        void IServiceBehavior.AddBindingParameters(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase, Collection<ServiceEndpoint> endpoints, BindingParameterCollection bindingParameters)
        {
        }

        /// <summary>
        /// Each endpoint dispatcher gets a separate instance, so one channel serving two endpoints
        /// ends up with two inspectors rather than a shared one.
        /// </summary>
        void IServiceBehavior.ApplyDispatchBehavior(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
            foreach (ChannelDispatcher channelDispatcher in serviceHostBase.ChannelDispatchers)
            {
                foreach (var endpointDispatcher in channelDispatcher.Endpoints)
                {
                    endpointDispatcher.DispatchRuntime.MessageInspectors.Add(new SyncAgentMessageInspector());
                }
            }
        }

        /// <summary>
        /// No checks are made, so any service description is accepted.
        /// </summary>
        void IServiceBehavior.Validate(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
        }
    }

    /// <summary>
    /// Puts a <see cref="SyncAgentErrorHandler"/> on every channel of the service.
    /// </summary>
    internal sealed class SyncAgentErrorBehavior : IServiceBehavior
    {
        void IServiceBehavior.AddBindingParameters(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase, Collection<ServiceEndpoint> endpoints, BindingParameterCollection bindingParameters)
        {
        }

        /// <summary>
        /// Error handlers sit at channel level, so the one handler per channel dispatcher sees
        /// errors from every endpoint that channel serves.
        /// </summary>
        void IServiceBehavior.ApplyDispatchBehavior(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
            foreach (ChannelDispatcher channelDispatcher in serviceHostBase.ChannelDispatchers)
            {
                channelDispatcher.ErrorHandlers.Add(new SyncAgentErrorHandler());
            }
        }

        void IServiceBehavior.Validate(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
        }
    }
}
