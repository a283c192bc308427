using System.Web.Mvc;
using Melnotro.DxpAppServer.NIS.UI.Classes;
using Melnotro.DxpAppServer.NIS.UI.Models;
using Melnotro.Sdk.DxpAppServer.NisServiceProxy;
using Unity;
using Unity.Mvc4;

namespace Melnotro.DxpAppServer.NIS.UI
{
    /// <summary>
    ///   Specifies the Unity configuration for the main container.
    /// </summary>
    public static class Bootstrapper
    {
        /// <summary>
        ///   Integrates Unity when the application starts.
        /// </summary>
        public static IUnityContainer Initialise()
        {
            IUnityContainer container = BuildUnityContainer();

            // MVC resolves controllers through this container from here on, which is how
            // AccountController receives its INisRepository.
            DependencyResolver.SetResolver(new UnityDependencyResolver(container));

            return container;
        }

        /// <summary>
        ///   Register your Unity Container and Types in this method
        /// </summary>
        public static void RegisterTypes(IUnityContainer container)
        {
            // One client instance is registered, so every resolve shares it for the container's
            // lifetime; its endpoint is fixed when the container is built.
            container.RegisterInstance<NISWebServiceSoapClient>(NISUtils.CreateNisClient());
            // Repositories are registered without a lifetime manager, so each resolve yields a new
            // instance.
            container.RegisterType<IAppRegistryRepository, AppRegistryRepository>();
            container.RegisterType<INisRepository, NisRepository>();
        }

        /// <summary>
        ///   Create the Unity Container and then
        ///   call the <see cref="RegisterTypes(IUnityContainer)" /> method
        ///   to load its configuration and register types
        /// </summary>
        private static IUnityContainer BuildUnityContainer()
        {
            var container = new UnityContainer();

            RegisterTypes(container);

            return container;
        }
    }
}
