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
    }
}
