/*
 * Builds the Unity container that supplies the plugin's dependencies and installs it as the MVC
 * dependency resolver, so controllers asking for an IVaultRepository get a VaultRepository built
 * on a VaultClient. Initialise must run at startup before any controller is resolved.
 */
using Unity;
using Unity.Injection;
using System.Web;
using Melnotro.DxpAppServer.VaultExplorer.Plugins.AspectChildren.Models;
using Melnotro.DxpAppServer.VaultExplorer.Plugins.AspectChildren.IoC;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.Web;
using Unity.Mvc4;
using System.Web.Mvc;
using Melnotro.NetConfiguration.Classes;

namespace Melnotro.DxpAppServer.VaultExplorer.Plugins.AspectChildren 
{
    public static class Bootstrapper
    {
        public static IUnityContainer Initialise()
        {
            var container = BuildUnityContainer();

            DependencyResolver.SetResolver(new UnityDependencyResolver(container));

            return container;
        }

        public static void RegisterTypes(IUnityContainer container)
        {
            // One VaultClient per HTTP request, kept in the request's Items; the Uri is built here
            // at registration, so a malformed configured URL fails at startup.
            container.RegisterType<VaultClient>(new HttpContextLifetimeManager<VaultClient>(),
                 new InjectionConstructor(new System.Uri(AppsServerConfigWrapper.Instance.VaultServiceUrl)));

            // No lifetime manager is given, so Unity builds a new VaultRepository per resolution,
            // all sharing the request's VaultClient.
            container.RegisterType<IVaultRepository, VaultRepository>();
        }

        private static IUnityContainer BuildUnityContainer()
        {
            var container = new UnityContainer();

            RegisterTypes(container);

            return container;
        }
    }
}
