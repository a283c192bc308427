using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using Ionic.Zip;
using Melnotro.Installation.Classes;
using Melnotro.Installation.InstallationSchema;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.AppRegistryServiceProxy;
using UiTests;
using Xunit;

namespace NISConsole.Tests
{
    /// <summary>
    /// 070 at /nisconsole beside IDS (UiFixture), 024 at /nis, the Vault stand-in at /vault and 055 at /appregistry, each a
    /// web application as the App Server lays it out, on the tests' own database. The cloud IDS and App Registry of 070
    /// and 024 are the tests' own; 070's cloud Vault is a listener that never answers (an acquiring task runs until canceled).
    /// </summary>
    public class NisConsoleFixture : UiFixture
    {
        public const string CloudUser = "cloudadmin", CloudPassword = "secret";
        private const string Administrators = "36a485a4-5620-4a58-889a-89a8b94b7793";
        private readonly Cassini.Server nis, vault, registry;
        private readonly TcpListener silentVault = new TcpListener(IPAddress.Loopback, 9779);

        public NisConsoleFixture() : base("070_MelnotroDxpAppServerNISUI", "nisconsole", 9774)
        {
            ServicePointManager.DefaultConnectionLimit = 20;
            silentVault.Start();
            nis = Site("024_MelnotroDxpAppServerNIS", "nis", 9775, "App_Data");
            vault = Site("stubs/Vault", "vault", 9776, "App_Data");
            registry = Site("055_DXPAppServerRegistry", "appregistry", 9777, "App_Data");
            foreach (var vpath in new[] { "nisconsole", "nis" })
            {
                var site = new DirectoryInfo(Path.GetTempPath()).GetDirectories(vpath + "-tests-*").OrderBy(d => d.CreationTimeUtc).Last();
                var config = Path.Combine(site.FullName, "Web.config");
                File.WriteAllText(config, File.ReadAllText(config).Replace("localhost:9780/ids/", "localhost:9773/ids/")
                    .Replace("localhost:9780/appregistry/", "localhost:9777/appregistry/")
                    .Replace("localhost:9780/vault/", vpath == "nis" ? "localhost:9776/vault/" : "localhost:9779/vault/"));
                if (vpath == "nis") // 024's MSI template beside its assembly, as tools/layout.sh lays it out
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "NISDeploy.msi_template"), Path.Combine(site.FullName, "bin", "NISDeploy.msi_template"));
            }
            var user = new IDSUser { UserName = CloudUser, FirstName = "Cloud", LastName = "Tester", Email = "cloud@localhost", AccountId = DefaultAccountGuid };
            user.SetParameterValue("Password", Utils.GetMd5Hash(CloudPassword));
            var ids = Ids();
            ids.AddUsersToGroup(Administrators, ids.AddUser(user));
        }

        /// <summary>The console with the system user's IDS session (ALU_SID_1, as after a sign-in at the Shell).</summary>
        public Browser Browser()
        {
            var browser = new Browser("http://localhost:9774/nisconsole/", Admin.SessionId);
            Assert.Contains("Network Installation Service", browser.Send("GET", ""));
            return browser;
        }

        /// <summary>The automatic update settings saved through the console, which signs in to the cloud.</summary>
        public string SaveSettings(Browser browser, string remotePassword = CloudPassword, int interval = 60)
        {
            return browser.Send("POST", "Nis/SettingsSave", form: string.Format("LocalUser={0}&LocalPassword=x&RemoteUser={1}&RemotePassword={2}&AutoUpdateCheckInteravl={3}",
                AppsServerConfigWrapper.Instance.SystemUserName, CloudUser, remotePassword, interval));
        }

        public Melnotro.Sdk.DxpAppServer.NisServiceProxy.NISWebServiceSoapClient Nis()
        {
            return new Melnotro.Sdk.DxpAppServer.NisServiceProxy.NISWebServiceSoapClient(new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue }, new EndpointAddress(AppsServerConfigWrapper.Instance.NISServiceUrl));
        }

        public AppRegistryClient Registry()
        {
            return new AppRegistryClient(AppsServerConfigWrapper.Instance.AppRegistryServiceUrl, Admin.SessionId);
        }

        /// <summary>
        /// A new product of the registry with one version whose binary (055's FileTransfer/Upload) is a zip of one
        /// installer: an executable carrying its package description with features Main (required) and Docs.
        /// </summary>
        public ASR_ProductVersion Publish(string hrid, bool melnotroUpdate)
        {
            var registry = Registry();
            var product = new ASR_Product { HRID = hrid, CategoryGuid = registry.AddCategory("NIS " + hrid).Guid, ProductLineGuid = Guid.NewGuid().ToString().ToUpper() };
            var version = registry.PublishNewProduct(product, new ASR_ProductVersion { Title = hrid + " 1.0", Version = "1.0.0.0", MelnotroUpdate = melnotroUpdate,
                PlatformVersion = new ASR_PlatformVersion(), Resources = new ASR_ProductResource[0] });
            var setup = Path.Combine(Path.GetTempPath(), "setup.exe");
            SchemaFile.Write(setup, new byte[] { 77, 90 }, new Schema { Features = new[] {
                new InstallationFeature { Name = "Main", Selected = true, Required = true, Features = new[] { new InstallationFeature { Name = "Docs" } } } } });
            var binary = new MemoryStream();
            using (var zip = new ZipFile())
            {
                zip.AddFile(setup, "");
                zip.Save(binary);
            }
            var upload = new WebClient();
            upload.Headers[HttpRequestHeader.ContentType] = "application/octet-stream";
            Assert.Equal(version.Guid, System.Text.Encoding.UTF8.GetString(upload.UploadData(AppsServerConfigWrapper.Instance.AppRegistryServiceUrl.Replace("AppRegistryWebService.asmx",
                string.Format("FileTransfer/Upload?SessionID={0}&ObjectGuid={1}", Admin.SessionId, version.Guid)), binary.ToArray())));
            return version;
        }

        public override void Dispose()
        {
            registry.Stop();
            vault.Stop();
            nis.Stop();
            silentVault.Stop();
            base.Dispose();
        }
    }

    [CollectionDefinition("NisConsole")]
    public class NisConsoleCollection : ICollectionFixture<NisConsoleFixture>
    {
    }
}
