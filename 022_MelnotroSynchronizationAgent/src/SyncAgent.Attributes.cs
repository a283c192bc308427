/*
 * Lets a service class carry several WCF service behaviors through one attribute. The constructor
 * creates one instance of each given type, and each of the three IServiceBehavior callbacks is
 * forwarded to all of them in the order the types were listed. SyncAgentServiceHost reads such
 * attributes from SyncAgent and adds them to the host.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;

namespace Melnotro.Synchronization.Agent
{
    [AttributeUsage(AttributeTargets.Class)]
    internal sealed class ServiceBehaviorsAttribute : Attribute, IServiceBehavior
    {
        private readonly List<IServiceBehavior> behaviors = new List<IServiceBehavior>();


        public ServiceBehaviorsAttribute(params Type[] behaviorTypes)
        {
            foreach (var type in behaviorTypes)
            {
                // Each type needs a public parameterless constructor and must implement
                // IServiceBehavior, or creation or the cast throws when the attribute is read.
                this.behaviors.Add((IServiceBehavior)Activator.CreateInstance(type));
            }
        }

        void IServiceBehavior.AddBindingParameters(ServiceDescription serviceDescription, System.ServiceModel.ServiceHostBase serviceHostBase, Collection<ServiceEndpoint> endpoints, BindingParameterCollection bindingParameters)
        {
            foreach (var behavior in behaviors)
                behavior.AddBindingParameters(serviceDescription, serviceHostBase, endpoints, bindingParameters);
        }

        void IServiceBehavior.ApplyDispatchBehavior(ServiceDescription serviceDescription, System.ServiceModel.ServiceHostBase serviceHostBase)
        {
            foreach (var behavior in behaviors)
                behavior.ApplyDispatchBehavior(serviceDescription, serviceHostBase);
        }

        void IServiceBehavior.Validate(ServiceDescription serviceDescription, System.ServiceModel.ServiceHostBase serviceHostBase)
        {
            foreach (var behavior in behaviors)
                behavior.Validate(serviceDescription, serviceHostBase);
        }
    }
}
