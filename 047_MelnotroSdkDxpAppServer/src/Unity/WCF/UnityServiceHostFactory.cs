namespace Melnotro.Sdk.DxpAppServer.Unity.WCF
{
    using System;

    using System.ServiceModel;
    using System.ServiceModel.Activation; 

    /// <summary>
    /// Lets WCF activation create a UnityServiceHost for a service type.
    /// </summary>
    public class UnityServiceHostFactory : ServiceHostFactory
    {

        protected override ServiceHost CreateServiceHost(Type serviceType, Uri[] baseAddresses)
        {
            return new UnityServiceHost(serviceType, baseAddresses);
        }

        /// <summary>
        /// The overload a .svc file's handler calls with the Service attribute; Mono's base class leaves it unimplemented.
        /// </summary>
        public override ServiceHostBase CreateServiceHost(string constructorString, Uri[] baseAddresses)
        {
            return CreateServiceHost(System.Web.Compilation.BuildManager.GetType(constructorString, true), baseAddresses);
        }
    }
}
