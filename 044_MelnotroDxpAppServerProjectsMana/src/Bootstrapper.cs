/*
 * Builds a Unity container and installs it as the dependency resolver for both MVC and Web API.
 * The projects, security and VCS service clients are each created once from
 * AppsServerConfigWrapper URLs and registered as instances, so every resolve shares that client.
 * VaultClient and the four repositories are registered as types, so Unity builds them when
 * resolved. RegisterTypes is public and can fill a container built elsewhere.
 */
using System;
using System.Web.Http;
using System.Web.Http.Dependencies;
using System.Web.Mvc;
using Melnotro.DxpAppServer.ProjectsManagement.Models;
using Melnotro.DxpAppServer.ProjectsManagement.SecurityService;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using Unity;
using Unity.Injection;
using Unity.Mvc4;
using Unity.WebApi;

namespace Melnotro.DxpAppServer.ProjectsManagement
{
    public static class Bootstrapper
    {
        public static IUnityContainer Initialise()
        {
            var container = BuildUnityContainer();

           // MVC and Web API have separate resolver hooks, so the same container is wired into
           // both.
           DependencyResolver.SetResolver(new Unity.Mvc4.UnityDependencyResolver(container));
           GlobalConfiguration.Configuration.DependencyResolver = new Unity.WebApi.UnityDependencyResolver(container);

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
            // RegisterInstance infers the type from each factory's return type, so consumers must
            // ask for the concrete client types.
            container.RegisterInstance(CreateProjectService());
            container.RegisterInstance(CreateSucurityService());
            container.RegisterInstance(CreateVcsService());

            // The Uri is built here at registration, so a malformed vault URL throws during
            // startup.
            container.RegisterType<VaultClient>(new InjectionConstructor(new Uri(AppsServerConfigWrapper.Instance.VaultServiceUrl)));

            container.RegisterType<IProjectsRepository, ProjectsRepository>();
            container.RegisterType<ISecurityRepository, SecurityRepository>();
            container.RegisterType<IVcsRepository, VcsRepository>();
            container.RegisterType<IVaultRepository, VaultRepository>();
        }

        private static ProjectsClient CreateProjectService()
        {
            return new ProjectsClient(AppsServerConfigWrapper.Instance.ProjectsServiceUrl);
        }

        private static SecurityServicePortClient CreateSucurityService()
        {
            var endPointAddress = new System.ServiceModel.EndpointAddress(AppsServerConfigWrapper.Instance.SecurityServiceUrl);
            var binding = new System.ServiceModel.BasicHttpBinding();
            // 10 * 1024 * 1024 = 10,485,760 bytes, well above the 65,536-byte binding default, so
            // large security replies are accepted.
            binding.MaxReceivedMessageSize = 10 * 1024 * 1024;

            return new SecurityServicePortClient(binding, endPointAddress);
        }

        private static VcsWebService CreateVcsService()
        {
            return new VcsWebService
            {
                Url = AppsServerConfigWrapper.Instance.VCSManagementServiceUrl,
            };
        }
    }
}
