using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.ServiceModel;
using System.Threading;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.AppRegistryServiceProxy;
using Melnotro.Sdk.DxpAppServer.NisServiceProxy;
using UiTests;
using Xunit;

namespace NIS.Tests
{
    /// <summary>
    /// 024 at /nis beside IDS (UiFixture), the Vault stand-in at /vault and 055 at /appregistry, each a web application
    /// as the App Server lays it out, on the tests' own database.
    /// </summary>
    public class NisFixture : UiFixture
    {
        private readonly Cassini.Server vault, registry;

        public NisFixture() : base("024_MelnotroDxpAppServerNIS", "nis", 9702)
        {
            appConfig = ConfigSystem.GetValue(null);
            System.Net.ServicePointManager.DefaultConnectionLimit = 20;
            vault = Site("stubs/Vault", "vault", 9703, "App_Data");
            registry = Site("055_DXPAppServerRegistry", "appregistry", 9704, "App_Data");
            // Mono's ServiceHost.Open (the fixture's settings service) leaves an ambient transaction on this thread: the NIS
            // classes called here would enlist in it.
            System.Transactions.Transaction.Current = null;
        }

        private static readonly System.Reflection.FieldInfo ConfigSystem = typeof(System.Configuration.ConfigurationManager).GetField("configSystem",
            System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
        private readonly object appConfig;

        /// <summary>
        /// The test assembly's App.config for ConfigurationManager again: once Mono's System.Web has run in the test process
        /// its HttpConfigurationSystem answers (with no appSettings), while 024's classes called here read the *Cloud ones.
        /// </summary>
        public void UseAppConfig()
        {
            ConfigSystem.SetValue(null, appConfig);
        }

        /// <summary>The SDK's client of the NIS web service (as 008 and 082 make it).</summary>
        public NisClient Nis()
        {
            return new NisClient(AppsServerConfigWrapper.Instance.NISServiceUrl, Admin.SessionId);
        }

        /// <summary>The SOAP client of NISWebService.asmx (as 070 makes it).</summary>
        public NISWebServiceSoapClient Soap()
        {
            return new NISWebServiceSoapClient(new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue }, new EndpointAddress(AppsServerConfigWrapper.Instance.NISServiceUrl));
        }

        public AppRegistryClient Registry()
        {
            return new AppRegistryClient(AppsServerConfigWrapper.Instance.AppRegistryServiceUrl, Admin.SessionId);
        }

        /// <summary>A new product of the registry with one version whose binary is uploaded (055's FileTransfer/Upload).</summary>
        public ASR_ProductVersion Publish(string hrid, byte[] binary, bool melnotroUpdate = false)
        {
            var registry = Registry();
            var category = registry.AddCategory("NIS " + hrid);
            var product = new ASR_Product { HRID = hrid, CategoryGuid = category.Guid, ProductLineGuid = Guid.NewGuid().ToString().ToUpper() };
            var version = registry.PublishNewProduct(product, new ASR_ProductVersion { Title = hrid + " 1.0", Version = "1.0.0.0", MelnotroUpdate = melnotroUpdate,
                PlatformVersion = new ASR_PlatformVersion(), Resources = new ASR_ProductResource[0] });
            var request = (HttpWebRequest)WebRequest.Create(AppsServerConfigWrapper.Instance.AppRegistryServiceUrl.Replace("AppRegistryWebService.asmx",
                string.Format("FileTransfer/Upload?SessionID={0}&ObjectGuid={1}", Admin.SessionId, version.Guid)));
            request.Method = "POST";
            request.ContentType = "application/octet-stream";
            using (var stream = request.GetRequestStream())
                stream.Write(binary, 0, binary.Length);
            using (var response = request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream()))
                Xunit.Assert.Equal(version.Guid, reader.ReadToEnd());
            return version;
        }

        /// <summary>The NIS task once it is no longer running.</summary>
        public Melnotro.Sdk.DxpAppServer.NisServiceProxy.NIS_Task WaitFor(string taskId)
        {
            var soap = Soap();
            var watch = Stopwatch.StartNew();
            Melnotro.Sdk.DxpAppServer.NisServiceProxy.NIS_Task task;
            while ((task = soap.GetTaskByID(Admin.SessionId, taskId)).Status == Melnotro.Sdk.DxpAppServer.NisServiceProxy.TaskStatus.tsRunning
                   && watch.Elapsed < TimeSpan.FromMinutes(2))
                Thread.Sleep(500);
            return task;
        }

        public override void Dispose()
        {
            registry.Stop();
            vault.Stop();
            base.Dispose();
        }
    }

    [CollectionDefinition("Nis")]
    public class NisCollection : ICollectionFixture<NisFixture>
    {
    }
}
