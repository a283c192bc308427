/*
 * Builds the environment once for the "LicenseManagerUI" collection. It hosts the settings
 * services and the management service in this process, signs in the system user, and writes one
 * licence with an assignment and two leases straight through the repository and data service. It
 * then starts aggregation and serves three sites through Cassini from fresh temporary copies. The
 * order matters: the container is initialised before the management service opens, the licence
 * exists before it is assigned, and the assignment id is read before the leases that refer to it
 * are written. Dispose stops only the three web servers.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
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
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.Unity.WCF;
using SettingsService.Contracts;
using UiTests;
using Unity;
using Xunit;

namespace LicenseManagerUI.Tests
{
    /// <summary>
    /// The License Manager UI (082) at /licensemanagerui as the App Server lays it out (markup, Web.config, Views, Scripts,
    /// bin/) in a web application of its own (stubs/Cassini), over IDS, Settings and the License Manager's management
    /// service (058, from its Bootstrapper's registrations) in this process, NIS (024) and the cloud stand-in. Licence files can't be verified here, so a
    /// licence is written just behind that check, as ImportLicense writes one it has read: a Vault licence for 5 users,
    /// assigned to "All Users" for 2 seats, with a lease returned yesterday (10:00 to 12:30 UTC) and one in use now.
    /// </summary>
    public class LicenseManagerUiFixture : IDisposable
    {
        /// <summary>
        /// The id of the group that the UI tests see named "All Users".
        /// </summary>
        public const string AllUsers = "044927FF-D489-11E1-A429-385E32E0CE67";
        public const string LicenseId = "6D1E8B2A-3F4C-4D5E-9A6B-7C8D9E0F1A2B";
        /// <summary>
        /// Midnight UTC of the previous day. It is computed once when the type is initialised, so
        /// every test that uses it sees the same day.
        /// </summary>
        public static readonly DateTime Yesterday = DateTime.UtcNow.Date.AddDays(-1);

        private readonly Cassini.Server site, nis, cloud;
        private readonly string url;

        public LicenseManagerUiFixture()
        {
            // Raises the limit on parallel HTTP connections per host for the many calls made to
            // local services.
            ServicePointManager.DefaultConnectionLimit = 64;
            // Set before any site is started, so the environment variable is already in place when
            // the sites run.
            Environment.SetEnvironmentVariable("MONO_MANAGED_WATCHER", "disabled");
            var server = new AppServer();
            var config = AppsServerConfigWrapper.Instance;
            // Hosts the settings service at both its HTTP address and its pipe address.
            server.Host(typeof(global::SettingsService.SettingsService), typeof(ISettingsService), config.SettingsServiceUrl);
            server.Host(typeof(global::SettingsService.SettingsPipeService), typeof(ISettingsService), config.SettingsServicePipeUrl);
            // This session is the handle used for seeding and the default cookie of every Browser.
            Admin = new IDSClient(config.IndetityServiceUrl).Login(config.SystemUserName, config.SystemUserPassword, true);

            // Fills the Unity container that UnityServiceHost and the Resolve calls below rely on,
            // so it must run before Open.
            Bootstrapper.Initialise();
            Open(typeof(LicenseManagementService), typeof(ILicenseManagementService), config.EVSLMServiceUrl);
            Management = new TORBETORLicenseManagerClient(config.EVSLMServiceUrl);

            var lease = new LeasedLicenseTorbetor();
            lease.SetParameters("2001", "AC-2001", 1, "Test", 1, true, false, true, true, false, 5, true, true, null, null,
                null, "Commercial", "Melnotro Vault UI", LeasedLicense.VaultProductLineGuid, 1, "Feature.A", "",
                LicenseId, "", "", "", "", null);
            // The property set is parsed directly from the text. It becomes a License owned by the
            // admin, and the repository stores it together with its permission items.
            var propertySet = LeasedLicense.GetPropertySet(lease.ToString());
            var license = License.GenerateFromPropertySet(propertySet, Admin.User);
            ServiceHostUnityContainer.Instance.Container.Resolve<IEVSLicenseRepository>()
                .Create(license, Admin.User.UserId, PermissionItem.FromPropertySet(propertySet, Admin.User, license));
            // A null Message means the assignment of 2 seats was saved. Any other value makes the
            // setup fail at once.
            Assert.Null(Management.CreateOrUpdateLicenseGroupAssignment(new CreateOrUpdateLicenseGroupAssignmentRequest
            {
                Handle = Admin.SessionId,
                GroupLicenseAssignment = new LIC_GroupLicenseAssignment { LicenseId = LicenseId, GroupId = AllUsers, MaxUserCount = 2, Active = true }
            }).Message);
            // Index 0 works because the licence has only the assignment just created.
            var assignment = Management.FindLicensesAssignmentByLicenseId(new FindLicensesAssignmentByLicenseIdRequest { Handle = Admin.SessionId, LicenseId = LicenseId })
                .LicenseAssignmentList[0].Id;
            var data = ServiceHostUnityContainer.Instance.Container.Resolve<IDataService>();
            // A lease that ran from 10:00 to 12:30 yesterday and was returned, then a lease
            // started an hour ago that has no return time. Both expire a day from now.
            Assert.True(data.InsertItem(Lease(assignment, Yesterday.AddHours(10), Yesterday.AddHours(12.5)), Admin.User));
            Assert.True(data.InsertItem(Lease(assignment, DateTime.UtcNow.AddHours(-1), null), Admin.User));
            // The statistics appear only later, so the tests poll for them.
            Management.StartAggregation();

            // Port 0 makes the system choose a free port. The listener is stopped again so that
            // Cassini can bind to that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            // The trailing slash lets the browser append relative action paths such as
            // "api/GetLicenses".
            url = "http://localhost:" + port + "/licensemanagerui/";
            site = new Cassini.Server(port, "/licensemanagerui", Site("082_MelnotroDxpAppServerLicenseManag"));
            site.Start();
            // NIS (024) and the cloud stand-in at their addresses of LocalVault.ini.
            nis = new Cassini.Server(9784, "/nis", Site("024_MelnotroDxpAppServerNIS"));
            nis.Start();
            // Shares the port with NIS and is told apart by its virtual path.
            cloud = new Cassini.Server(9784, "/cloud", Site("stubs/Cloud"));
            cloud.Start();
        }

        public IDSLoginResult Admin { get; }

        public TORBETORLicenseManagerClient Management { get; }

        /// <summary>A browser signed in with the system user's IDS session cookie, the licence page opened.</summary>
        public Browser Browser(string sessionId = null)
        {
            // A null session falls back to the admin's. The page text is checked so that a site
            // that is not running, or a cookie that is rejected, fails here.
            var browser = new Browser(url, sessionId ?? Admin.SessionId);
            Assert.Contains("License Manager", browser.Send("GET", ""));
            return browser;
        }

        /// <summary>
        /// The lease rows inserted above point to the seeded licence and its assignment, with the
        /// admin as contact.
        /// </summary>
        private LIC_LicenseLeaseCertificate Lease(string assignment, DateTime start, DateTime? returned)
        {
            return new LIC_LicenseLeaseCertificate
            {
                ParentLicenseGUID = LicenseId, GroupLicenseAssignmentGUID = assignment, ContactGUID = Admin.User.UserId,
                StartTime = start, ExpiryTime = DateTime.UtcNow.AddDays(1), ReturnedTime = returned, ADVersion = "1.0"
            };
        }

        /// <summary>The part's files beside src/ and the assemblies of the tests (not their own) in bin/.</summary>
        private static string Site(string part)
        {
            // Each call gets a new directory with a unique name, so the sites and repeated runs
            // never share files.
            var site = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "licensemanagerui-tests-" + Guid.NewGuid().ToString("N"))).FullName;
            var source = Path.Combine(UiFixture.RepositoryRoot(), part);
            foreach (var file in Directory.GetFiles(source, "*", SearchOption.AllDirectories))
            {
                var relative = file.Substring(source.Length + 1);
                // Sources, build output and project files are skipped, so only the content the
                // site serves gets copied.
                if (relative.StartsWith("src/") || relative.StartsWith("obj/") || relative.StartsWith("bin/") || relative.EndsWith(".csproj"))
                    continue;
                Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(site, relative)));
                File.Copy(file, Path.Combine(site, relative));
            }
            var bin = Directory.CreateDirectory(Path.Combine(site, "bin")).FullName;
            // Every DLL in the test directory except xunit's and the test assemblies is copied
            // into the site's bin folder.
            foreach (var dll in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll"))
                if (!Path.GetFileName(dll).StartsWith("xunit", StringComparison.OrdinalIgnoreCase) && !dll.EndsWith(".Tests.dll"))
                    File.Copy(dll, Path.Combine(bin, Path.GetFileName(dll)));
            return site;
        }

        /// <summary>As AppServerHost opens a service (and 058's Web.config configures it).</summary>
        private static void Open(Type service, Type contract, string address)
        {
            // UnityServiceHost resolves the service through the container that Bootstrapper
            // filled.
            var host = new UnityServiceHost(service, new[] { new Uri(address) });
            // Plain text over HTTP with no SOAP envelope, used for the help page and for metadata
            // requests made with GET.
            var httpGet = new CustomBinding(new TextMessageEncodingBindingElement(MessageVersion.None, Encoding.UTF8), new HttpTransportBindingElement());
            // The behaviour is the ServiceDebugBehavior that the host adds by default. Turning on
            // exception details lets server errors reach the tests in the replies.
            var debug = host.Description.Behaviors.Find<ServiceDebugBehavior>();
            debug.IncludeExceptionDetailInFaults = true;
            debug.HttpHelpPageBinding = httpGet;
            host.Description.Behaviors.Add(new ServiceMetadataBehavior { HttpGetEnabled = true, HttpGetBinding = httpGet });
            // The endpoint sits at the base address, and the largest possible message size keeps
            // big messages from being refused.
            host.AddServiceEndpoint(contract, new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue }, "");
            host.Open();
        }

        public void Dispose()
        {
            site.Stop();
            nis.Stop();
            cloud.Stop();
        }
    }

    /// <summary>
    /// Ties the collection name to the fixture, so every class marked
    /// [Collection("LicenseManagerUI")] receives the same instance.
    /// </summary>
    [CollectionDefinition("LicenseManagerUI")]
    public class LicenseManagerUiCollection : ICollectionFixture<LicenseManagerUiFixture>
    {
    }
}
