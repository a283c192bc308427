using System;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer.Behaviors;

namespace LicenseManager.Services
{
    /// <summary>
    /// Adds an error handler of the given type to every channel dispatcher of the service: the SDK's
    /// ServiceErrorBehaviorAttribute under the name the License Manager services use.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ServiceExceptionBehaviorAttribute : ServiceErrorBehaviorAttribute
    {
        public ServiceExceptionBehaviorAttribute(Type errorHandlerType)
            : base(errorHandlerType)
        {
        }
    }

    /// <summary>
    /// Logs every exception an operation lets out; the fault WCF makes of it is left unchanged.
    /// </summary>
    public class ServiceExceptionErrorHandler : IErrorHandler
    {
        public bool HandleError(Exception error)
        {
            NLogHelper.Error(error);
            return false;
        }

        public void ProvideFault(Exception error, MessageVersion version, ref Message fault)
        {
        }
    }
}
