/*
 * Adds an error behavior to the pipe service whose handler logs each exception WCF passes to it.
 */
using System.ServiceModel.Activation;
using System.ServiceModel.Dispatcher;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer.Behaviors;

namespace SettingsService
{
    [ServiceErrorBehavior(typeof (SettingsServiceErrorHandler))]
    public class SettingsService : SettingsPipeService
    { }


    public class SettingsServiceErrorHandler : IErrorHandler
    {
        /// <summary>
        /// Leaves the fault untouched, so WCF builds its usual fault message.
        /// </summary>
        public void ProvideFault(System.Exception error, System.ServiceModel.Channels.MessageVersion version, ref System.ServiceModel.Channels.Message fault)
        {
        }

        public bool HandleError(System.Exception error)
        {
            NLogHelper.Error(error);
            // Returning false tells WCF the error was not handled here.
            return false;
        }
    }
}
