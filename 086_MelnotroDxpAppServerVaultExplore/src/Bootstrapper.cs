/*
 * Builds the plugin's Unity container and installs it as the MVC dependency resolver, so
 * controllers such as one taking IVaultRepository get their dependencies from it. VaultClient is
 * registered with a per-HTTP-context lifetime and built from the vault service URL in
 * configuration, and IVaultRepository resolves to VaultRepository.
 */
using System.Web.Mvc;
using Unity;
using Unity.Injection;
using Unity.Mvc4;
using Melnotro.DxpAppServer.VaultExplorer.Plugins.AspectLifecycle.IoC;
using Melnotro.DxpAppServer.VaultExplorer.Plugins.AspectLifecycle.Models;
using System;
using Melnotro.Sdk.DxpAppServer;

namespace Melnotro.DxpAppServer.VaultExplorer.Plugins.AspectLifecycle
{
    public static class Bootstrapper
    {
        public static IUnityContainer Initialise()
        {
            var container = BuildUnityContainer();

            // This must run before controllers are created; MVC's default activator cannot build
            // controllers that take constructor parameters.
            DependencyResolver.SetResolver(new UnityDependencyResolver(container));

            return container;
        }

        private static IUnityContainer BuildUnityContainer()
        {
            var container = new UnityContainer();

            RegisterTypes(container);

            return container;
        }

        public static void RegisterTypes(IUnityContainer container)
        {
            // The URL is read and parsed once, at registration, so a later configuration change
            // needs a new container; a malformed URL throws UriFormatException here.
            container
                .RegisterType<VaultClient>(
#pragma warning disable 612,618
                new HttpContextLifetimeManager<VaultClient>(),
#pragma warning restore 612,618
                new InjectionConstructor(new Uri(Melnotro.NetConfiguration.Classes.AppsServerConfigWrapper.Instance.VaultServiceUrl)));
     
            container.RegisterType<IVaultRepository, VaultRepository>();
        }
    }
}
