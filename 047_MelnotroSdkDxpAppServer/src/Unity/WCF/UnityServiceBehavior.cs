/*
 * Plugs a Unity container into a WCF service host. Once added to the host's behaviors, WCF calls
 * ApplyDispatchBehavior, which gives each non-metadata endpoint an instance provider built over
 * the container.
 */
namespace Melnotro.Sdk.DxpAppServer.Unity.WCF
{
    using System.Collections.ObjectModel;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.ServiceModel.Description;
    using System.ServiceModel.Dispatcher;

    using global::Unity;

    /// <summary>
    /// Gives every endpoint of the host a UnityInstanceProvider over the given container, so service
    /// instances are resolved from it.
    /// </summary>
    public class UnityServiceBehavior : IServiceBehavior
    {
        private readonly IUnityContainer container;

        public UnityServiceBehavior(IUnityContainer container)
        {
            this.container = container;
        }

        public void AddToHost(ServiceHostBase host)
        {
            // Removing by type first keeps at most one UnityServiceBehavior in the description, so
            // a second call replaces the first instead of failing on a duplicate type key.
            host.Description.Behaviors.Remove<UnityServiceBehavior>();
            host.Description.Behaviors.Add(this);
        }

        public void Validate(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
        }

        public void AddBindingParameters(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase, Collection<ServiceEndpoint> endpoints, BindingParameterCollection bindingParameters)
        {
        }

        /// <summary>
        /// WCF runs this while the host opens, so AddToHost must be called before Open.
        /// </summary>
        public void ApplyDispatchBehavior(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
            foreach (ChannelDispatcherBase dispatcherBase in serviceHostBase.ChannelDispatchers)
            {
                // Only ChannelDispatcher exposes Endpoints; other dispatcher kinds are skipped.
                var dispatcher = dispatcherBase as ChannelDispatcher;
                if (dispatcher == null)
                    continue;

                foreach (EndpointDispatcher endpoint in dispatcher.Endpoints)
                {
                    // The metadata (mex) endpoints are answered by WCF itself.
                    if (endpoint.ContractName == "IMetadataExchange")
                        continue;

                    // Each endpoint gets its own provider, but all of them share this container
                    // and the host's service type.
                    endpoint.DispatchRuntime.InstanceProvider = new UnityInstanceProvider(serviceDescription.ServiceType)
                    {
                        Container = this.container
                    };
                }
            }
        }
    }
}
