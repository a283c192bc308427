/*
 * A service-level attribute that, when the host applies dispatch behaviors, attaches one shared
 * CynovioFormatMessageBehavior to every operation of every endpoint. Requests and replies then go
 * through CynovioMessageFormatter with the chosen ChangeNamespaces setting.
 */
using System;
using System.Collections.ObjectModel;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;

namespace Melnotro.Sdk.DxpAppServer.CynovioMessageBehavior
{
    [AttributeUsage(AttributeTargets.Class)]
    public class CynovioFormatterBehavior: Attribute, IServiceBehavior
    {
        public bool ChangeNamespaces { get; private set; }

        /// <summary>
        /// Defaults to false, so a bare [CynovioFormatterBehavior] leaves request namespaces
        /// unchanged.
        /// </summary>
        public CynovioFormatterBehavior(bool changeNamespaces = false)
        {
            ChangeNamespaces = changeNamespaces;
        }

        #region IServiceBehavior Members

        public void Validate(ServiceDescription serviceDescription,
                             ServiceHostBase serviceHostBase)
        {
        }

        public void AddBindingParameters(ServiceDescription serviceDescription,
                                         ServiceHostBase serviceHostBase,
                                         Collection<ServiceEndpoint> endpoints,
                                         BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyDispatchBehavior(ServiceDescription serviceDescription,
                                          ServiceHostBase serviceHostBase)
        {
			var behavior = new CynovioFormatMessageBehavior {ChangeNamespaces = this.ChangeNamespaces};

            foreach (ServiceEndpoint endpoint in serviceDescription.Endpoints)
            {
                foreach (OperationDescription operation in endpoint.Contract.Operations)
                {
                    // Behavior collections are keyed by type and reject a second item of the same
                    // type; removing first lets an operation shared by several endpoints be
                    // visited again without failing.
                    operation.Behaviors.Remove<CynovioFormatMessageBehavior>();
                    operation.Behaviors.Add(behavior);
                }
            }
        }

        #endregion
    }
}
