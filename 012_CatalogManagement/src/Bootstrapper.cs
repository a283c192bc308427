using System.Web.Http;
using System.Web.Mvc;
using CatalogManagement.Models;
using Unity;

namespace CatalogManagement
{
    /// <summary>
    /// Specifies the Unity configuration for the main container.
    /// </summary>
    public static class Bootstrapper
    {
        #region Public Methods and Operators

        /// <summary>
        /// Integrates Unity when the application starts.
        /// </summary>
        public static void Initialise()
        {
            IUnityContainer container = BuildUnityContainer();

            // MVC and Web API each keep their own dependency resolver, so both are pointed at the
            // same container.
            DependencyResolver.SetResolver(new Unity.Mvc4.UnityDependencyResolver(container));
            // Configure WebApi Unity-depndency injection
            GlobalConfiguration.Configuration.DependencyResolver = new Unity.WebApi.UnityDependencyResolver(container);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Builds the unity container.
        /// </summary>
        private static IUnityContainer BuildUnityContainer()
        {
            // Registrations without a lifetime manager are transient, so every resolve gets a new
            // SuppliersRepository.
            var container = new UnityContainer();

            // register all your components with the container here
            // it is NOT necessary to register your controllers
            container.RegisterType<ISuppliersRepository, SuppliersRepository>();

            return container;
        }

        #endregion
    }
}
