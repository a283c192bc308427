/*
 * Base for WCF client proxies over contract T. The constructor builds one ChannelFactory from an
 * endpoint address and a binding. Subclasses supply the configuration key and may override the
 * address, binding or factory. CreateChannel draws per-call channels from that factory, and
 * Dispose or the finalizer releases the factory.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Melnotro.NetConfiguration;

namespace LicenseManager.Services.Core
{
    public abstract class ServiceProxy<T> : IDisposable
    {
        /// <summary>
        /// Caches the resolved address so configuration is read only once per proxy.
        /// </summary>
        private string endPointAddress;
        private ChannelFactory<T> factory;

        protected ServiceProxy()
        {
            // This runs virtual methods before a derived constructor body, so overrides must not
            // rely on fields set by derived constructors.
            factory = CreateFactory();
        }
        ~ServiceProxy()
        {
            Dispose();
        }
        public string EndpointAddress
        {
            get { return endPointAddress ?? (endPointAddress = GetEndpointAddress()); }
        }
        protected abstract string GetEndpointAddressSectionName();

        protected virtual string GetEndpointAddress()
        {
            // Looks up the address in the service configuration section under the key the subclass
            // names.
            return MelnotroConfigurationManager.ServiceSection[GetEndpointAddressSectionName()];
        }

        protected virtual Binding GetEndpointBinding()
        {
            // Plain BasicHttpBinding with its default settings unless a subclass overrides it.
            return new BasicHttpBinding();
        }

        protected virtual ChannelFactory<T> CreateFactoryOverride()
        {
            string endpointAddress = EndpointAddress;
            Binding endpointBinding = GetEndpointBinding();
            return new ChannelFactory<T>(endpointBinding, endpointAddress);
        }

        protected virtual T CreateChannel()
        {
            return factory.CreateChannel();
        }
        private ChannelFactory<T> CreateFactory()
        {
            return CreateFactoryOverride();
        }

        public void Dispose()
        {
            // The null check and reset make repeated Dispose calls, such as from both the
            // finalizer and the caller, do nothing after the first.
            if (factory != null)
            {
                ((IDisposable)factory).Dispose();
                factory = null;
            }
        }
    }
}
