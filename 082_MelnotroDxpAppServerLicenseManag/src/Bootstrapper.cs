/*
 * Wires up dependency injection for MVC and Web API and records the system user's id at start-up.
 * Initialise registers a names resolver in the shared service-host container and builds a separate
 * Unity container through RegisterTypes. It installs that container as the resolver for both
 * pipelines, then logs in with the configured system account and stores that user's id in
 * SystemUserGUID. RegisterTypes maps repository, manager and service interfaces to
 * implementations, reading service URLs from the apps-server configuration at registration time.
 * The cloud login request and the current user's login result are built anew each time their
 * registered delegates are called.
 */
using System.Web.Http;
using Melnotro.DxpAppServer.LicenseManagerUI.Classes;
using Melnotro.DxpAppServer.LicenseManagerUI.Classes.Repositories;
using Melnotro.DxpAppServer.Shell.Classes;
using LicenseManager.Common;
using LicenseManager.Contracts;
using LicenseManager.Contracts.Messages;
using LicenseManager.DataService;
using LicenseManager.DataService.TORBETOR;
using LicenseManager.DataService.Mapping;
using Unity;
using Unity.Injection;

using System;
using System.Linq;
using Melnotro.DxpAppServer.LicenseManagerUI.ViewModels;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.Settings.Constants;
using Melnotro.Sdk.DxpAppServer.Unity.WCF;

namespace Melnotro.DxpAppServer.LicenseManagerUI
{
    public static class Bootstrapper
    {
        /// <summary>
        /// Set by Initialise from the system account's login; it stays null until Initialise has
        /// run, and as a static it is shared by all requests.
        /// </summary>
        public static string SystemUserGUID { get; set; }

        /// <summary>
        /// Method that connects unity container to MVC flow by overriding dependency injection mechanism
        /// </summary>
        public static IUnityContainer Initialise()
        {
            // This registration goes into the service-host container, not into the container built
            // on the next line.
            RegisterDxpTypes(ServiceHostUnityContainer.Instance.Container);

            IUnityContainer container = BuildUnityContainer();

            // The same container backs both Web API and MVC, so controllers in either pipeline
            // resolve the same registrations.
            GlobalConfiguration.Configuration.DependencyResolver = new global::Unity.WebApi.UnityDependencyResolver(container);
            System.Web.Mvc.DependencyResolver.SetResolver(new global::Unity.Mvc4.UnityDependencyResolver(container));

            //Get system user SID
            var adminClient = new IDSClient(AppsServerConfigWrapper.Instance.IndetityServiceUrl);
            // The resolvers are already installed at this point, so a failed login makes
            // Initialise throw with injection set up but SystemUserGUID unset.
            IDSLoginResult adminLoginResult = adminClient.Login(AppsServerConfigWrapper.Instance.SystemUserName,
                AppsServerConfigWrapper.Instance.SystemUserPassword, true);
            SystemUserGUID = adminLoginResult.User.UserId;

            return container;
        }

        public static void RegisterDxpTypes(IUnityContainer container)
        {
            container.RegisterInstance<INamesResolver>(new TorbetorNamesResolver());
        }

        public static IUnityContainer RegisterTypes(IUnityContainer container)
        {
            // The delegate runs on each call, not at registration. It opens a settings client with
            // the current user's session, throws ApplicationException if either the remote user or
            // remote password key is missing, and otherwise reads each setting again to build the
            // request.
            container.RegisterInstance<Func<LoginRequest>>(() =>
            {
                var settingsClient = new SettingsClient(AppsServerConfigWrapper.Instance.SettingsServiceUrl, ShellUtils.GetIdsLoginResultForCurrentUser().SessionId);
                if (!settingsClient.GetSettings(AutoUpdate.RemoteUser).ContainsKey(AutoUpdate.RemoteUser) || !settingsClient.GetSettings(AutoUpdate.RemotePassword).ContainsKey(AutoUpdate.RemotePassword))
                {
                    throw new ApplicationException("Melnotro cloud account not configured.");
                }

                return new LoginRequest
                {
                    Username = settingsClient.GetSettings(AutoUpdate.RemoteUser)[AutoUpdate.RemoteUser],
                    Password = settingsClient.GetSettings(AutoUpdate.RemotePassword)[AutoUpdate.RemotePassword]
                };
            });

            // The method group is registered as a delegate, so each call returns the login result
            // for whoever is current at that moment.
            container.RegisterInstance(new Func<IDSLoginResult>(ShellUtils.GetIdsLoginResultForCurrentUser));

            container.RegisterType<IUserRepository, IDSUserRepository>();

            container.RegisterType<ILicenseManager, Classes.LicenseManager>();

            container.RegisterType<IGroupsRepository, IDSGroupsRepository>();

            // The InjectionConstructor makes Unity build the client with the configured URL string
            // as its constructor argument.
            container.RegisterType<ILicenseManagementService, TORBETORLicenseManagerClient>(
                new InjectionConstructor(AppsServerConfigWrapper.Instance.EVSLMServiceUrl));

            var torbetorLMUri = new System.Uri(AppsServerConfigWrapper.Instance.EVSLMServiceUrl);
            var lmServiceUrl =
                String.Concat(torbetorLMUri.Scheme, "://", torbetorLMUri.Authority, AppsServerConfigWrapper.Instance.LMServiceRelativeUrl);
            // Registered as an instance, so every resolution shares this one client; the
            // RegisterType mappings use Unity's default transient lifetime and create a new object
            // each time.
            container.RegisterInstance<ILicenseManagerService>(new LicenseManagerClient(lmServiceUrl));

            container.RegisterType<IEVSLicenseRepository, TORBETORLicenseRepository>();

            container.RegisterType<IDataService, DataServiceTORBETOR>();

            return container;
        }
        /// <summary>
        /// Builds unity container registering types in container
        /// </summary>
        private static IUnityContainer BuildUnityContainer()
        {
            // A fresh container, separate from the service-host container used in Initialise.
            var container = new UnityContainer();

            RegisterTypes(container);

            return container;
        }
    }
}
