/*
 * WCF error handler that logs every unhandled service exception and turns it into a SOAP fault.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;

using Melnotro.Synchronization.Contracts;

using NLog;

namespace Melnotro.Synchronization.Agent
{
    internal sealed class SyncAgentErrorHandler : IErrorHandler
    {
        bool IErrorHandler.HandleError(Exception error)
        {
            NLogHelper.LogException(logger, error);
            // Returning false leaves WCF's default handling of the session and instance context in
            // place.
            return false;
        }

        void IErrorHandler.ProvideFault(Exception error, MessageVersion version, ref Message fault)
        {
            // Above Debug level the client sees only the message; at Debug or Trace it gets the
            // full ToString with stack trace.
            var message = SyncAgent.Configuration.LogLevel > LogLevel.Debug ? error.Message : error.ToString();
            // The code carries the contract's namespace: Mono's writers refuse a qualified name without one.
            var faultEx = new FaultException(message, new FaultCode(error.GetType().FullName, SyncConstants.SoapNamespace));
            var faultMessageFault = faultEx.CreateMessageFault();
            fault = Message.CreateMessage(version, faultMessageFault, faultEx.Action);
        }

        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
    }
}
