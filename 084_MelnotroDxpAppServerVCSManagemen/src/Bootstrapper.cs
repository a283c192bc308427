/*
 * Builds one Unity container and hands it to both the MVC and the Web API dependency resolvers, so
 * controllers of either kind get the same registrations. Each HTTP request gets one data context
 * with its own database connection. Repository types are resolved against that context.
 */
using System.Web.Http;
using System.Web.Mvc;
using Unity;
using Unity.Injection;
using System.Data.Common;
using Melnotro.DxpAppServer.VCSManagement.Models;
using Melnotro.DxpAppServer.VCSManagement.Data;
using Unity.Mvc4;
using Unity.WebApi;
using Melnotro.NetConfiguration.Classes;
using Melnotro.DxpAppServer.VCSManagement.UnityHelpers;

namespace Melnotro.DxpAppServer.VCSManagement
{
    public static class Bootstrapper
    {
        public static void Initialise()
        {
            IUnityContainer container = BuildUnityContainer();
            // MVC and Web API keep separate resolver settings, so the same container must be set
            // on each; setting only one would leave the other framework's controllers without
            // injection.
            DependencyResolver.SetResolver(new Unity.Mvc4.UnityDependencyResolver(container));

            // Replace the default dependency resolver.
            GlobalConfiguration.Configuration.DependencyResolver = new Unity.WebApi.UnityDependencyResolver(container);
        }

        private static IUnityContainer BuildUnityContainer()
        {
            var container = new UnityContainer();

            // A new connection is created for each DataContext;
            // each DataContext lives for one HTTP request.
            container.RegisterType<DataContext>(new HttpContextLifetimeManager<DataContext>(), new InjectionFactory(c => new DataContext(GetConnection())));
            // Registered with Unity's default transient lifetime, so each resolve builds a new
            // repository; they share a context only through the per-request DataContext
            // registration.
            container.RegisterType<IVcsRepository, VcsRepository>();
            container.RegisterType<IVcsRepositoryUser, VcsRepositoryUser>();
            return container;
        }

        private static DbConnection GetConnection()
        {
            // The connection comes from the shared application server configuration, so it uses
            // whatever database that configuration points to.
            return AppsServerConfigWrapper.Instance.CreateConnection(true);
        }
    }
}
