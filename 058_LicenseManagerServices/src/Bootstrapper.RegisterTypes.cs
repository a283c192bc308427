using System;
using System.Collections.Generic;
using System.ServiceModel;
using LicenseManager.Contracts;
using LicenseManager.Contracts.CloudLicenseManagerAPI;
using LicenseManager.Crypto;
using LicenseManager.DataService;
using LicenseManager.DataService.LicVariables;
using LicenseManager.DataService.Mapping;
using LicenseManager.DataService.Repositories;
using LicenseManager.DataService.TORBETOR;
using LicenseManager.Services.Core;
using LicenseManager.Services.LicenseHelper;
using LicenseManager.Services.TORBETOR;
using Melnotro.NetConfiguration;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using Unity;
using Unity.Injection;

namespace LicenseManager.Services
{
    public static partial class Bootstrapper
    {
        /// <summary>
        /// The on-premises (TORBETOR) License Manager: its data in the App Server's database, IDS (its
        /// service), the licence checks through 021's crypto service, the cloud licence API at
        /// the configured LicenseAPIServiceURL.
        /// </summary>
        private static void RegisterTypes(IUnityContainer container)
        {
            container.RegisterInstance<INamesResolver>(new TorbetorNamesResolver());

            container.RegisterType<IDataService, DataServiceTORBETOR>();
            container.RegisterInstance<Func<IDataService>>(() => container.Resolve<IDataService>());
            container.RegisterInstance<Func<LicensesEntities>>(() => new DataServiceTORBETOR().CreateEntities());
            container.RegisterType<ILicVariables, LicVariablesTORBETOR>();

            container.RegisterType<IKeySet, HardcodedKeySet>();
            container.RegisterType<ICryptoService, CryptoServiceNET>();

            // IDS's own service, not its pipe: IDS asks Settings (through the pipe services) while it handles the
            // RefreshLicensing the License Manager sends, and Mono's WCF serves one request of a service at a time.
            container.RegisterInstance<Func<IDSClient>>(() => new IDSClient(AppsServerConfigWrapper.Instance.IndetityServiceUrl));
            container.RegisterInstance<Func<IDSClient>>("CloudClientFactory", () => new IDSClient(AppsServerConfigWrapper.Instance.IndentityCloudServiceUrl));
            container.RegisterInstance<IList<string>>("ProductLinesFilter", new List<string>());
            container.RegisterFactory<LicenseAPIPort>(c => new LicenseAPIPortClient(new BasicHttpBinding(),
                new EndpointAddress(MelnotroConfigurationManager.ServiceSection["LicenseAPIServiceURL"])));

            container.RegisterType<IEVSLicenseRepository, TORBETORLicenseRepository>();
            container.RegisterType<ICloudLicenseRepository, CynovioCloudLicenseRepository>();
            container.RegisterType<IGroupsRepository, IDSGroupsRepository>();

            container.RegisterType<ILicenseHelper, TORBETORLicenseHelper>();
            container.RegisterType<ILicenseManagerInternal, TORBETORLicenseManagerInternal>();
            container.RegisterType<ILicenseManagementManager, LicenseManagementManager>();
        }
    }
}
