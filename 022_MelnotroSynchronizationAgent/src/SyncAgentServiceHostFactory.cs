/*
 * Creates SyncAgentServiceHost instances, both for code that asks the shared factory through
 * Instance and for WCF activation through the overridden methods. When the configuration enables
 * NetTcp, every path appends a net.tcp base address built from the configured host and port before
 * creating the host.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Activation;

using Melnotro.Synchronization.Contracts;

using NLog;

namespace Melnotro.Synchronization.Agent
{
    public sealed class SyncAgentServiceHostFactory : ServiceHostFactory
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Private constructor: use Instance.
        /// </summary>
        private SyncAgentServiceHostFactory()
        {
        }

        public ServiceHostBase CreateServiceHost()
        {
            var baseAddress = SyncAgent.Configuration.HttpBindingAddress;
            // A missing HTTP address is an error here, while the other overloads take the caller's
            // addresses.
            if (baseAddress == null)
            {
                throw new SyncException("Service base address not defined.");
            }

            return CreateServiceHost(baseAddress);
        }

        public ServiceHostBase CreateServiceHost(Uri baseAddress)
        {
            return CreateServiceHost("", new[] { baseAddress });
        }

        public override ServiceHostBase CreateServiceHost(string constructorString, Uri[] baseAddresses)
        {
            if (SyncAgent.Configuration.EnableNetTcpBinding)
            {
                AddNetTcpBaseAddress(ref baseAddresses);
            }
            return new SyncAgentServiceHost(baseAddresses);
        }

        protected override ServiceHost CreateServiceHost(Type serviceType, Uri[] baseAddresses)
        {
            if (SyncAgent.Configuration.EnableNetTcpBinding)
            {
                AddNetTcpBaseAddress(ref baseAddresses);
            }
            return new SyncAgentServiceHost(baseAddresses);
        }

        public static SyncAgentServiceHostFactory Instance { get { return Singleton<SyncAgentServiceHostFactory>.Instance; } }

        private void AddNetTcpBaseAddress(ref Uri[] baseAddresses)
        {
            var netTcpAddress = string.Format("net.tcp://{0}:{1}", SyncAgent.Configuration.NetTcpBindingHost, SyncAgent.Configuration.NetTcpBindingPort);
            var list = new System.Collections.Generic.List<Uri>(baseAddresses);
            list.Add(new Uri(netTcpAddress));
            baseAddresses = list.ToArray();
        }
    }
}
