/*
 * Reads the application's own App.config or Web.config through ConfigurationManager and the App
 * Server's [Services] section through AppsServerConfigWrapper. GetServiceEndPointByName turns a
 * named WCF client endpoint into a ready Binding and EndpointAddress. It does this in three
 * lookups: it finds the endpoint, then the binding collection the endpoint names, then that
 * collection's named binding configuration.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using Melnotro.NetConfiguration.Classes;
using Melnotro.NetConfiguration.Constants;

namespace Melnotro.NetConfiguration
{
    /// <summary>
    /// The application's own configuration (App.config / Web.config) and the service URLs of the App Server.
    /// </summary>
    public static class MelnotroConfigurationManager
    {
        /// <summary>
        /// Passes straight through to ConfigurationManager; nothing is copied or cached here.
        /// </summary>
        public static ConnectionStringSettingsCollection ConnectionStrings
        {
            get { return ConfigurationManager.ConnectionStrings; }
        }

        public static NameValueCollection AppSettings
        {
            get { return ConfigurationManager.AppSettings; }
        }

        /// <summary>
        /// The service URLs of LocalVault.ini [Services], by name (any case).
        /// </summary>
        public static IDictionary<string, string> ServiceSection
        {
            // Each read goes to the wrapper again, so callers get whatever the wrapper returns at
            // that moment.
            get { return AppsServerConfigWrapper.Instance.GetConfigSectionValues(ConfigSections.Services); }
        }

        /// <summary>
        /// The client endpoint of that name in system.serviceModel/client, with its configured binding.
        /// </summary>
        public static ServiceEndpointDescriptor GetServiceEndPointByName(string endpointName)
        {
            var clientSection = (ClientSection)ConfigurationManager.GetSection("system.serviceModel/client");
            // Names are compared exactly, so the match is case-sensitive, and the first endpoint
            // with the name wins. A missing client section counts as no match.
            var endpoint = clientSection == null ? null : clientSection.Endpoints.Cast<ChannelEndpointElement>().FirstOrDefault(e => e.Name == endpointName);
            if (endpoint == null)
            {
                throw new ConfigurationErrorsException(string.Format("No client endpoint named '{0}' is configured.", endpointName));
            }

            var bindingsSection = (BindingsSection)ConfigurationManager.GetSection("system.serviceModel/bindings");
            // endpoint.Binding names a binding collection, such as "basicHttpBinding", and the
            // BindingsSection indexer returns that collection.
            var bindingCollection = bindingsSection[endpoint.Binding];
            // The binding is created through its parameterless constructor, so it starts with
            // default settings.
            var binding = (Binding)Activator.CreateInstance(bindingCollection.BindingType);
            // An endpoint without a bindingConfiguration attribute, or one naming no configured
            // binding, matches nothing here and keeps the defaults.
            var bindingConfiguration = bindingCollection.ConfiguredBindings.FirstOrDefault(b => b.Name == endpoint.BindingConfiguration);
            if (bindingConfiguration != null)
            {
                // Copies the configured values, such as timeouts and quotas, onto the new binding
                // instance.
                bindingConfiguration.ApplyConfiguration(binding);
            }
            return new ServiceEndpointDescriptor(binding, new EndpointAddress(endpoint.Address));
        }
    }
}
