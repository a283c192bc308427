/*
 * Wires interface implementations into the Unity container shared by the WCF service host.
 */
using IDS.Interfaces;
using Unity;

namespace IDS
{
    public static class Bootstrapper
    {
        public static void Initialise()
        {
            var container = Melnotro.Sdk.DxpAppServer.Unity.WCF.ServiceHostUnityContainer.Instance.Container;
            RegisterTypes(container);
        }
        private static void RegisterTypes(IUnityContainer container)
        {
            // With no lifetime manager given, Unity builds a new EVSIDSHelper for each resolution
            // of IIDSHelper.
            container.RegisterType<IIDSHelper, Classes.Licensing.EVSIDSHelper>();
        }
    }
}
