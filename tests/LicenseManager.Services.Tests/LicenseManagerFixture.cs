using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Text;
using AppServerHost;
using LicenseManager.Common;
using LicenseManager.Contracts;
using LicenseManager.Contracts.Data;
using LicenseManager.Contracts.Messages;
using LicenseManager.Crypto;
using LicenseManager.DataService;
using LicenseManager.DataService.Models;
using LicenseManager.DataService.Repositories;
using LicenseManager.Services;
using LicenseManager.Services.TORBETOR;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.Settings.Constants;
using Melnotro.Sdk.DxpAppServer.Unity.WCF;
using SettingsService.Contracts;
using Unity;
using Xunit;

namespace LicenseManager.Services.Tests
{
    /// <summary>
    /// The License Manager (058) as the App Server runs it: IDS and Settings in this process (AppServerHost) with the
    /// licence manager in "Multiple" mode, LicenseManagerService.svc and LicenseManagementService.svc made from
    /// Bootstrapper's registrations, AppStart.Start, called as IDS (a channel of ILicenseManagerService) and the UI (009's
    /// TORBETORLicenseManagerClient) call them. Licence files can't be verified here, so a licence is written just
    /// behind that check, as ImportLicense writes one it has read: a licence of the Vault product line for 5 users,
    /// assigned to "All Users" for 2 seats, with a lease returned yesterday (10:00 to 12:30 UTC) and one in use now.
    /// </summary>
    public class LicenseManagerFixture : IDisposable
    {
        public const string AllUsersGroup = "044927FF-D489-11E1-A429-385E32E0CE67";
        public const string Account = "81132D6C-88D1-42A0-8ABB-08B0393537B9";
        public const string LicenseId = "5C0F7D9A-1E2B-4C3D-8E4F-A1B2C3D4E5F6";

        public static readonly DateTime Yesterday = DateTime.UtcNow.Date.AddDays(-1);

        public AppServer Server { get; }
        public IDSLoginResult SystemUser { get; }
        public string AssignmentId { get; }
        public ILicenseManagerService Service { get; }
        public TORBETORLicenseManagerClient Management { get; }

        public LicenseManagerFixture()
        {
            // IDS, Settings and the License Manager call each other on one host and port: more than the two
            // connections a process opens to one server by default.
            System.Net.ServicePointManager.DefaultConnectionLimit = 64;
            Server = new AppServer();
            var config = AppsServerConfigWrapper.Instance;
            Server.Host(typeof(global::SettingsService.SettingsService), typeof(ISettingsService), config.SettingsServiceUrl);
            Server.Host(typeof(global::SettingsService.SettingsPipeService), typeof(ISettingsService), config.SettingsServicePipeUrl);
            SystemUser = new IDSClient(config.IndetityServiceUrl).Login(config.SystemUserName, config.SystemUserPassword, true);
            new SettingsClient(config.SettingsServiceUrl, SystemUser.SessionId).SetSettings(new Dictionary<string, string>
            {
                { LicenseManagerConstants.LicenseManagerMode, LicenseServiceMode.Multiple.ToString() },
                { LicenseManagerConstants.LicenseManagerAutoCreateUser, "true" }
            });

            Bootstrapper.Initialise();
            var serviceUrl = new Uri(new Uri(config.EVSLMServiceUrl), config.LMServiceRelativeUrl).ToString();
            Open(typeof(TORBETOR.TORBETORLicenseManagerService), typeof(ILicenseManagerService), serviceUrl);
            Open(typeof(LicenseManagementService), typeof(ILicenseManagementService), config.EVSLMServiceUrl);
            Service = new ChannelFactory<ILicenseManagerService>(new BasicHttpBinding(), serviceUrl).CreateChannel();
            Management = new TORBETORLicenseManagerClient(config.EVSLMServiceUrl);

            // ImportLicense past LeasedLicense.GetPropertySet(cryptoService): the licence's text as read, written by
            // the repository; then the assignment through the service and two leases as leasing writes them.
            var lease = new LeasedLicenseTorbetor();
            lease.SetParameters("1001", "AC-1001", 1, "Test", 1, true, false, true, true, false, 5, true, true, null, null,
                null, "Commercial", "Melnotro Vault Test", LeasedLicense.VaultProductLineGuid, 1, "Feature.A,Feature.B", "",
                LicenseId, "", "", "", "", null);
            var propertySet = LeasedLicense.GetPropertySet(lease.ToString());
            var license = License.GenerateFromPropertySet(propertySet, SystemUser.User);
            ServiceHostUnityContainer.Instance.Container.Resolve<IEVSLicenseRepository>()
                .Create(license, SystemUser.User.UserId, PermissionItem.FromPropertySet(propertySet, SystemUser.User, license));

            var assigned = Management.CreateOrUpdateLicenseGroupAssignment(new CreateOrUpdateLicenseGroupAssignmentRequest
            {
                Handle = SystemUser.SessionId,
                GroupLicenseAssignment = Assignment(2)
            });
            Assert.Null(assigned.Message);
            AssignmentId = Management.FindLicensesAssignmentByLicenseId(new FindLicensesAssignmentByLicenseIdRequest { Handle = SystemUser.SessionId, LicenseId = LicenseId })
                .LicenseAssignmentList[0].Id;

            var data = ServiceHostUnityContainer.Instance.Container.Resolve<IDataService>();
            Assert.True(data.InsertItem(Lease(Yesterday.AddHours(10), Yesterday.AddHours(12.5)), SystemUser.User));
            Assert.True(data.InsertItem(Lease(DateTime.UtcNow.AddHours(-1), null), SystemUser.User));

            AppStart.Start();
        }

        public LIC_GroupLicenseAssignment Assignment(int seats, string group = AllUsersGroup)
        {
            return new LIC_GroupLicenseAssignment { LicenseId = LicenseId, GroupId = group, MaxUserCount = seats, Active = true, AllowBorrow = true };
        }

        private LIC_LicenseLeaseCertificate Lease(DateTime start, DateTime? returned)
        {
            return new LIC_LicenseLeaseCertificate
            {
                ParentLicenseGUID = LicenseId, GroupLicenseAssignmentGUID = AssignmentId, ContactGUID = SystemUser.User.UserId,
                StartTime = start, ExpiryTime = DateTime.UtcNow.AddDays(1), ReturnedTime = returned, ADVersion = "1.0"
            };
        }

        /// <summary>As AppServerHost opens a service (and 058's Web.config configures it): the help page and the WSDL on
        /// their own binding, since Mono's default one leaves a transaction on the opening thread.</summary>
        private static void Open(Type service, Type contract, string url)
        {
            var host = new UnityServiceHost(service, new[] { new Uri(url) });
            var httpGet = new CustomBinding(new TextMessageEncodingBindingElement(MessageVersion.None, Encoding.UTF8), new HttpTransportBindingElement());
            var debug = host.Description.Behaviors.Find<ServiceDebugBehavior>();
            debug.IncludeExceptionDetailInFaults = true;
            debug.HttpHelpPageBinding = httpGet;
            host.Description.Behaviors.Add(new ServiceMetadataBehavior { HttpGetEnabled = true, HttpGetBinding = httpGet });
            host.AddServiceEndpoint(contract, new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue }, "");
            host.Open();
        }

        public void Dispose()
        {
        }
    }

    [CollectionDefinition("LicenseManager")]
    public class LicenseManagerCollection : ICollectionFixture<LicenseManagerFixture>
    {
    }
}
