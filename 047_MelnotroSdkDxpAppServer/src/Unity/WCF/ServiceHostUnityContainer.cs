/*
 * Provides one shared Unity container through a lazily created static instance. UnityServiceHost
 * resolves service types from it and hands it to its service behavior, so registrations made
 * before a host is built decide the type that host serves.
 */
namespace Melnotro.Sdk.DxpAppServer.Unity.WCF
{
    using global::Unity;

    public class ServiceHostUnityContainer
    {
        private static ServiceHostUnityContainer instance;

        private readonly IUnityContainer container;

        private ServiceHostUnityContainer()
        {
            this.container = new UnityContainer();
        }

        public static ServiceHostUnityContainer Instance
        {
            get
            {
                return instance ?? (instance = new ServiceHostUnityContainer());
            }
        }

        public IUnityContainer Container
        {
            get
            {
                return this.container;
            }
        }
    }
}
