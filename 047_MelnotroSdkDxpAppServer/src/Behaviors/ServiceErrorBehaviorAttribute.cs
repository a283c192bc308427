/*
 * Service behavior attribute that attaches a chosen error handler to a WCF host. While the host
 * applies dispatch behaviors, it creates one instance of the handler type and adds that same
 * instance to the error-handler list of every ChannelDispatcher. The type is checked only at that
 * point, when the host opens, not when the attribute is constructed.
 */
using System;
using System.Collections.ObjectModel;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace Melnotro.Sdk.DxpAppServer.Behaviors
{
    public class ServiceErrorBehaviorAttribute : Attribute, IServiceBehavior
    {
        /// <summary>
        /// Stored unchecked; it is instantiated only in ApplyDispatchBehavior.
        /// </summary>
        readonly Type errorHandlerType;

        public ServiceErrorBehaviorAttribute(Type errorHandlerType)
        {
            this.errorHandlerType = errorHandlerType;
        }

        /// <summary>
        /// Adds no binding parameters.
        /// </summary>
        public void AddBindingParameters(ServiceDescription serviceDescription,
                                         ServiceHostBase serviceHostBase,
                                         Collection<ServiceEndpoint> endpoints,
                                         BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyDispatchBehavior(ServiceDescription serviceDescription,
                                          ServiceHostBase serviceHostBase)
        {
            IErrorHandler errorHandler;

            try
            {
                // Activator needs a public parameterless constructor; a missing one surfaces as
                // MissingMethodException and a failed cast to IErrorHandler as
                // InvalidCastException, and each is rethrown as ArgumentException with the
                // original inside.
                errorHandler = (IErrorHandler)Activator.CreateInstance(errorHandlerType);
            }
            catch (MissingMethodException e)
            {
                throw new ArgumentException("The errorHandlerType specified in the ErrorBehaviorAttribute " +
                                            "constructor must have a public empty constructor.", e);
            }
            catch (InvalidCastException e)
            {
                throw new ArgumentException("The errorHandlerType specified in the ErrorBehaviorAttribute " +
                                             "constructor must implement System.ServiceModel.Dispatcher.IErrorHandler.", e);
            }

            // One handler instance is shared by all dispatchers, so any state it keeps is shared
            // across every endpoint of the host.
            foreach (ChannelDispatcherBase channelDispatcherBase in serviceHostBase.ChannelDispatchers)
            {
                // Only ChannelDispatcher exposes ErrorHandlers; other ChannelDispatcherBase kinds
                // are skipped.
                ChannelDispatcher channelDispatcher = channelDispatcherBase as ChannelDispatcher;
                if (channelDispatcher != null)
                    channelDispatcher.ErrorHandlers.Add(errorHandler);
            }
        }

        /// <summary>
        /// Performs no validation.
        /// </summary>
        public void Validate(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
        }
    }
}
