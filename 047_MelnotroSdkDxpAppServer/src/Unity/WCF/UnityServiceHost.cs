namespace Melnotro.Sdk.DxpAppServer.Unity.WCF
{
    using global::Unity;
    using System;
    using System.ServiceModel;

    public class UnityServiceHost : ServiceHost
    {

        /// <summary>
        /// Resolves an instance only to read its concrete type, so the container's registration
        /// picks the class the host is built for.
        /// </summary>
        private static Type ResolveServiceType(Type serviceType)
        {
            return ServiceHostUnityContainer.Instance.Container.Resolve(serviceType).GetType();
        }

        public UnityServiceHost(Type serviceType, Uri[] baseAddresses)
            : base(UnityServiceHost.ResolveServiceType(serviceType), baseAddresses)
        {
        }

        public IUnityContainer Container
        {
            get
            {
                return ServiceHostUnityContainer.Instance.Container;
            }
        }

        protected override void OnOpening()
        {
            // The behavior is added before base.OnOpening runs, so it is in the description when
            // the host opens.
            new UnityServiceBehavior(Container)
                .AddToHost(this);
            base.OnOpening();
        }

        protected override void OnOpened()
        {
            base.OnOpened();
            // Mono's ServiceHost.Open leaves an ambient (Serializable, never completed) transaction on the opening
            // thread; database connections opened later on that pooled thread would enlist in it.
            System.Transactions.Transaction.Current = null;
        }

        protected override void ApplyConfiguration()
        {
            base.ApplyConfiguration(); 
        }
   }
}
