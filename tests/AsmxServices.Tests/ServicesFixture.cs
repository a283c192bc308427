using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.Unity.WCF;
using Xunit;

namespace AsmxServices.Tests
{
    /// <summary>
    /// IDS (002, set up as its AppInitialize does: Unity with EVSIDSHelper) and the Settings service (013), hosted on
    /// the addresses of this folder's LocalVault.ini over the tests' own database (tools/db.sh --fresh), with a session
    /// of the system user (an administrator) and of two plain users. The ASMX services are called in process. IDS stands
    /// at both its addresses, IDSService.svc for the services and IDSPipeService.svc for Settings, which IDS asks in turn
    /// (a ServiceHost under Mono answers one request at a time).
    /// </summary>
    public class ServicesFixture : IDisposable
    {
        private readonly ServiceHost ids;
        private readonly ServiceHost idsPipe;
        private readonly ServiceHost settings;

        public ServicesFixture()
        {
            Environment.SetEnvironmentVariable(IniFileHelpers.IniFilePathVariable, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LocalVault.ini"));
            var db = Process.Start(new ProcessStartInfo("bash", "tools/db.sh --fresh " + AppsServerConfigWrapper.Instance.DbFilePath)
            {
                WorkingDirectory = RepositoryRoot(),
                UseShellExecute = false
            });
            db.WaitForExit();
            Assert.Equal(0, db.ExitCode);

            IDS.App_Code.AppInitializer.AppInitialize();
            // IDS's .svc files host it through 047's Unity factory; Settings' .svc through a plain ServiceHost.
            ids = Host(new UnityServiceHost(typeof(IDS.IDSService), new[] { new Uri(AppsServerConfigWrapper.Instance.IndetityServiceUrl) }), typeof(IDS.Contract.IIDSService));
            idsPipe = Host(new UnityServiceHost(typeof(IDS.IDSPipeService), new[] { new Uri(AppsServerConfigWrapper.Instance.IDSPipeUrl) }), typeof(IDS.Contract.IIDSService));
            settings = Host(new ServiceHost(typeof(SettingsService.SettingsService), new Uri(AppsServerConfigWrapper.Instance.SettingsServiceUrl)), typeof(SettingsService.Contracts.ISettingsService));

            var client = new IDSClient(AppsServerConfigWrapper.Instance.IndetityServiceUrl);
            Admin = client.Login("system", "system", false);
            client.SessionID = Admin.SessionId;
            User = AddUser(client, "asmxuser");
            Other = AddUser(client, "asmxother");
        }

        public IDSLoginResult Admin { get; }

        public IDSLoginResult User { get; }

        public IDSLoginResult Other { get; }

        public void Dispose()
        {
            ids.Close();
            idsPipe.Close();
            settings.Close();
        }

        private static ServiceHost Host(ServiceHost host, Type contract)
        {
            host.Description.Behaviors.Find<System.ServiceModel.Description.ServiceDebugBehavior>().IncludeExceptionDetailInFaults = true;
            host.AddServiceEndpoint(contract, new BasicHttpBinding(), "");
            host.Open();
            // Mono's ServiceHost.Open leaves an ambient transaction on the opening thread (UnityServiceHost clears it
            // too): the services called on this thread would enlist in it.
            System.Transactions.Transaction.Current = null;
            return host;
        }

        private static IDSLoginResult AddUser(IDSClient client, string name)
        {
            var user = new IDSUser { UserName = name, FirstName = name, LastName = name, AccountId = "81132D6C-88D1-42A0-8ABB-08B0393537B9" };
            user.SetParameterValue("Password", IDS.Classes.Extensions.GetMD5("secret"));
            client.AddUser(user);
            return new IDSClient(client.ServiceURL).Login(name, "secret", false);
        }

        public static string RepositoryRoot([CallerFilePath] string path = "")
        {
            return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(path), "..", ".."));
        }
    }

    [CollectionDefinition("Services")]
    public class ServicesCollection : ICollectionFixture<ServicesFixture>
    {
    }
}
