/*
 * An operation behavior that, at dispatch time, wraps the operation's current dispatch formatter
 * in a CynovioMessageFormatter carrying this behavior's ChangeNamespaces flag; the client-side,
 * binding and validation hooks do nothing.
 */
using System.ServiceModel;
using System.ServiceModel.Description;

namespace Melnotro.Sdk.DxpAppServer.CynovioMessageBehavior
{
    /// <summary>
    /// Swaps the operation's dispatch formatter for a CynovioMessageFormatter that wraps whatever
    /// formatter was there.
    /// </summary>
    public class CynovioFormatMessageBehavior: IOperationBehavior
    {
		/// <summary>
		/// Copied onto the formatter when ApplyDispatchBehavior runs, so it must be set before the
		/// service host opens.
		/// </summary>
		public bool ChangeNamespaces { get; set; }

        #region IOperationBehavior Members

        public void AddBindingParameters(OperationDescription operationDescription,
                                         System.ServiceModel.Channels.BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyClientBehavior(OperationDescription operationDescription,
                                        System.ServiceModel.Dispatcher.ClientOperation clientOperation)
        {
        }

        public void ApplyDispatchBehavior(OperationDescription operationDescription,
                                          System.ServiceModel.Dispatcher.DispatchOperation dispatchOperation)
        {
            var dataContractSerializerOperationBehavior =
                operationDescription.Behaviors.Find<DataContractSerializerOperationBehavior>();

            // If no formatter has been built yet, the operation's
            // DataContractSerializerOperationBehavior is asked to create one first, so the wrapper
            // has an inner formatter to delegate to; this expects that behavior to be present on
            // the operation.
            if (dispatchOperation.Formatter == null)
            {
                ((IOperationBehavior)dataContractSerializerOperationBehavior).ApplyDispatchBehavior(operationDescription,
                                                                              dispatchOperation);
            }

			var oldFormatter = dispatchOperation.Formatter;
			dispatchOperation.Formatter = new CynovioMessageFormatter(oldFormatter) { ChangeNamespaces = this.ChangeNamespaces };
        }

        public void Validate(OperationDescription operationDescription)
        {
        }

        #endregion
    }
}
