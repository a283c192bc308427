/*
 * Adds a fault-formatting message inspector to every endpoint of a WCF service host when the
 * attribute is applied as a service behavior. Only ApplyDispatchBehavior does any work. Validate
 * and AddBindingParameters are empty, so the attribute adds no binding parameters and rejects no
 * service description.
 */
using System;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Channels;
using System.ServiceModel;

namespace Melnotro.Sdk.DxpAppServer.CynovioMessageBehavior
{
    /// <summary>
    /// Provide methods for CynovioFaultMessageFormatterInspector creation and addition to
    /// the Behavior s
    /// </summary>
    public class CynovioFaultFormatterInspectorAttribute : Attribute, IServiceBehavior
    {
        /// <summary>
        /// Passed by value to each inspector that ApplyDispatchBehavior creates, so changing it
        /// later has no effect on inspectors already added.
        /// </summary>
        public bool ReplaceFaultTags { get; set; }

        public CynovioFaultFormatterInspectorAttribute(bool replaceFaultTags = false)
        {
            ReplaceFaultTags = replaceFaultTags;
        }

        #region IServiceBehavior Members

        public void Validate(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
        }

        public void AddBindingParameters(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase, System.Collections.ObjectModel.Collection<ServiceEndpoint> endpoints, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyDispatchBehavior(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
            foreach (ChannelDispatcher chanDisp in serviceHostBase.ChannelDispatchers)
            {
                foreach (EndpointDispatcher epDisp in chanDisp.Endpoints)
                {
                    // One new inspector is created per endpoint dispatcher. For example, two
                    // channel dispatchers with three endpoints each give six instances, and all of
                    // them get the flag value current at the time of this call.
                    epDisp.DispatchRuntime.MessageInspectors.Add(new CynovioFaultMessageFormatterInspector(ReplaceFaultTags));
                }
            }
        }

        #endregion
    }
}
