/*
 * WCF host for the single SyncAgent instance. On construction it adds the behaviors declared as
 * attributes on SyncAgent and exposes the ISyncAgent contract on three kinds of endpoint: a
 * WebHttp endpoint with a help page, a BasicHttp endpoint with MTOM encoding and, when enabled, a
 * NetTcp endpoint. All of them use security mode None and streamed transfer, with message sizes
 * and timeouts from the configuration. Metadata is published by HTTP GET, and closing the host
 * closes the service instance first.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;

using Melnotro.Synchronization.Contracts;

using NLog;

namespace Melnotro.Synchronization.Agent
{
    internal sealed class SyncAgentServiceHost : ServiceHost
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private readonly SyncAgent serviceInstance;

        public SyncAgentServiceHost(params Uri[] baseAddresses)
            : this(SyncAgent.Instance, baseAddresses)
        {
        }

        /// <summary>
        /// Passing an object makes this a singleton host; WCF requires the service type to use
        /// InstanceContextMode.Single for that.
        /// </summary>
        private SyncAgentServiceHost(SyncAgent serviceInstance, params Uri[] baseAddresses)
            : base(serviceInstance, baseAddresses)
        {
            this.serviceInstance = serviceInstance;
            ConfigurateServiceHost(this, SyncAgent.Configuration);
        }

        private static void ConfigurateServiceHost(ServiceHost serviceHost, ISyncAgentConfiguration configuration)
        {
            // Mono's ServiceHost takes only [ServiceBehavior] from the service class: its other behaviour attributes
            // ([ServiceBehaviors]) are added here.
            foreach (IServiceBehavior behavior in typeof(SyncAgent).GetCustomAttributes(typeof(IServiceBehavior), true))
            {
                // Contains checks by behavior type, so an attribute behavior whose type is already
                // on the host is skipped; adding a second one of the same type would throw.
                if (!serviceHost.Description.Behaviors.Contains(behavior.GetType()))
                    serviceHost.Description.Behaviors.Add(behavior);
            }

            // WebHttp
            var webHttpBinding = new WebHttpBinding();
            webHttpBinding.Security.Mode = WebHttpSecurityMode.None;
            webHttpBinding.TransferMode = TransferMode.Streamed;
            webHttpBinding.MaxReceivedMessageSize = configuration.MaxMessageSize;
            webHttpBinding.MaxBufferSize = configuration.MaxBufferSize;
            webHttpBinding.SendTimeout = configuration.SendReceiveTimeout;
            webHttpBinding.ReceiveTimeout = configuration.SendReceiveTimeout;
            // Addresses come from the configuration; relative ones resolve against the host's base
            // addresses.
            var webHttpEndpoint = serviceHost.AddServiceEndpoint(typeof(ISyncAgent), webHttpBinding, configuration.WebHttpBindingAddress);
            webHttpEndpoint.Behaviors.Add(new WebHttpBehavior() { HelpEnabled = true });

            // BasicHttp
            var basicHttpBinding = new BasicHttpBinding();
            basicHttpBinding.Security.Mode = BasicHttpSecurityMode.None;
            basicHttpBinding.MessageEncoding = WSMessageEncoding.Mtom;
            basicHttpBinding.TransferMode = TransferMode.Streamed;
            basicHttpBinding.MaxReceivedMessageSize = configuration.MaxMessageSize;
            basicHttpBinding.MaxBufferSize = configuration.MaxBufferSize;
            basicHttpBinding.SendTimeout = configuration.SendReceiveTimeout;
            basicHttpBinding.ReceiveTimeout = configuration.SendReceiveTimeout;
            serviceHost.AddServiceEndpoint(typeof(ISyncAgent), basicHttpBinding, configuration.BasicHttpBindingAddress);

            // NetTcp
            if (configuration.EnableNetTcpBinding)
            {
                var netTcpBinding = new NetTcpBinding();
                netTcpBinding.Security.Mode = SecurityMode.None;
                netTcpBinding.TransferMode = TransferMode.Streamed;
                netTcpBinding.MaxReceivedMessageSize = configuration.MaxMessageSize;
                netTcpBinding.MaxBufferSize = configuration.MaxBufferSize;
                netTcpBinding.SendTimeout = configuration.SendReceiveTimeout;
                netTcpBinding.ReceiveTimeout = configuration.SendReceiveTimeout;
                // The empty relative address puts this endpoint on the net.tcp base address that
                // SyncAgentServiceHostFactory adds when the same flag is on. Without such a base
                // address WCF cannot resolve it.
                serviceHost.AddServiceEndpoint(typeof(ISyncAgent), netTcpBinding, "");
            }

            var mdBehavior = new ServiceMetadataBehavior();
            // The message inspector compares requests against this same URL to let ?wsdl requests
            // through without a sync header.
            mdBehavior.HttpGetUrl = configuration.HttpBindingAddress;
            mdBehavior.HttpGetEnabled = true;
            serviceHost.Description.Behaviors.Add(mdBehavior);

            logger.Trace("Base addresses:");
            foreach (var ba in serviceHost.BaseAddresses)
            {
                logger.Trace("  " + ba);
            }
        }

        protected override void OnClosing()
        {
            // The service instance closes before the host's own closing steps.
            serviceInstance.Close();
            base.OnClosing();
        }
    }
}
