/*
 * A client endpoint behavior whose only effect is adding a new FaultMessageInspector to the client
 * runtime, so every reply on that endpoint goes through fault rewriting. Its validation,
 * binding-parameter and dispatch hooks are empty.
 */
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace Melnotro.Sdk.DxpAppServer
{
    internal class FaultFormatingBehavior : IEndpointBehavior
    {
        #region IEndpointBehavior Members

        public void Validate(ServiceEndpoint endpoint)
        {
        }

        public void AddBindingParameters(ServiceEndpoint endpoint, System.ServiceModel.Channels.BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            clientRuntime.MessageInspectors.Add(new FaultMessageInspector());
        }

        #endregion
    }
}
