using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using IDS.App_Code;
using IDS.Classes;
using IDS.Contract;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer.SettingsServiceProxy;
using Xunit;

namespace IDS.Tests
{
    /// <summary>
    /// IDS as the service starts it (AppInitialize: Unity with EVSIDSHelper, NLog) over a fresh database of its own
    /// (tools/db.sh --fresh: every Schema/*.sql with IDS's seed rows), with a Settings service on the address of this
    /// folder's LocalVault.ini (on a free port) that holds no settings: the licence manager is off, so no licence is leased. Hosted
    /// also as its web application (HostedUrl): markup, Web.config (mail to the SMTP sink of MailFolder) and bin/ with
    /// 063 in Plugins/VcsSyncPlugin, on the IDSPipeUrl of LocalVault.ini.
    /// </summary>
    public class IdsFixture : IDisposable
    {
        public const string SystemUserGuid = "0AB98FD0-D486-4D34-B7DC-E84BE0936846";
        public const string DefaultAccountGuid = "81132D6C-88D1-42A0-8ABB-08B0393537B9";
        private static readonly int HostedPort = FreePort(), SettingsPort = FreePort(), SmtpPort = FreePort();

        public static readonly string MailFolder = Path.Combine(Path.GetTempPath(), "ids-tests-mail");

        private readonly ServiceHost settings;
        private Cassini.Server web;
        private SmtpSink.SmtpSink smtp;

        public IdsFixture()
        {
            // This folder's LocalVault.ini with free ports for the Settings service and the hosted IDS.
            var folder = AppDomain.CurrentDomain.BaseDirectory;
            var ini = Path.Combine(Path.GetTempPath(), "ids-tests.ini");
            File.WriteAllText(ini, File.ReadAllText(Path.Combine(folder, IniFileHelpers.IniFileName))
                .Replace("localhost:9798/", "localhost:" + SettingsPort + "/").Replace("localhost:9797/", "localhost:" + HostedPort + "/")
                .Replace("DataPath=", "DataPath=" + folder + "/"));
            Environment.SetEnvironmentVariable(IniFileHelpers.IniFilePathVariable, ini);

            var db = Process.Start(new ProcessStartInfo("bash", "tools/db.sh --fresh " + AppsServerConfigWrapper.Instance.DbFilePath)
            {
                WorkingDirectory = RepositoryRoot(),
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            db.StandardOutput.ReadToEnd();
            db.WaitForExit();
            Assert.Equal(0, db.ExitCode);

            settings = new ServiceHost(typeof(NoSettings), new Uri(AppsServerConfigWrapper.Instance.SettingsServicePipeUrl));
            settings.AddServiceEndpoint(typeof(ISettingsService), new BasicHttpBinding(), "");
            settings.Open();
            // Mono's ServiceHost.Open leaves an ambient transaction on this thread: FirebirdClient would enlist in it.
            System.Transactions.Transaction.Current = null;

            AppInitializer.AppInitialize();
            AdminSession = Login("system", "system").SessionId;
        }

        /// <summary>A session of the system user, an IDS administrator.</summary>
        public string AdminSession { get; }

        /// <summary>The address of IDSService.svc of the hosted IDS, started on first use.</summary>
        public string HostedUrl
        {
            get
            {
                if (web == null)
                {
                    var site = Path.Combine(Path.GetTempPath(), "ids-tests-site");
                    if (Directory.Exists(site)) Directory.Delete(site, true);
                    var part = Path.Combine(RepositoryRoot(), "002_IDS");
                    foreach (var file in new[] { "Global.asax", "IDSService.svc", "IDSPipeService.svc", "Web.config" })
                    {
                        var text = File.ReadAllText(Path.Combine(part, file)).Replace("port=\"25\"", "port=\"" + SmtpPort + "\"");
                        File.WriteAllText(Path.Combine(Directory.CreateDirectory(site).FullName, file), text);
                    }
                    foreach (var folder in new[] { "bin", "Plugins/VcsSyncPlugin" })
                    {
                        var target = Directory.CreateDirectory(Path.Combine(site, folder)).FullName;
                        foreach (var dll in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll"))
                            File.Copy(dll, Path.Combine(target, Path.GetFileName(dll)));
                    }
                    if (Directory.Exists(MailFolder)) Directory.Delete(MailFolder, true);
                    smtp = new SmtpSink.SmtpSink(SmtpPort, MailFolder);
                    smtp.Start();
                    web = new Cassini.Server(HostedPort, "/ids", site);
                    web.Start();
                }
                return "http://localhost:" + HostedPort + "/ids/IDSService.svc";
            }
        }

        public IDS_LoginResult Login(string userName, string password)
        {
            return new IDSPipeService().Login(new LoginRequest { Username = userName, Password = password, SecureLogin = false }).LoginResult;
        }

        /// <summary>Adds an active user of the default account; IDS keeps the MD5 of the password.</summary>
        public string AddUser(string userName, string password)
        {
            var user = new IDS_User
            {
                UserName = userName, FirstName = "First", LastName = userName, Email = userName + "@localhost", AccountId = DefaultAccountGuid,
                Parameters = new IDS_Parameters { Records = new _IDS_ParameterList { new IDS_Parameter { Name = "Password", Value = password.GetMD5() } } }
            };
            return new IDSPipeService().AddUser(new AddUserRequest { SessionID = AdminSession, User = user }).AddUserGUID;
        }

        public void Dispose()
        {
            web?.Stop();
            smtp?.Stop();
            settings.Close();
        }

        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public static string RepositoryRoot([CallerFilePath] string path = "")
        {
            return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(path), "..", ".."));
        }

        [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
        private class NoSettings : ISettingsService
        {
            public void SetSettings(string sessionId, DictionaryOfSetting settings) { }

            public DictionaryOfSetting GetSettings(string sessionId, ArrayOfString settingsName) { return new DictionaryOfSetting(); }

            public void SetSetting(string sessionId, string settingName, string settingValue) { }

            public string GetSetting(string sessionId, string settingName) { return null; }
        }
    }

    [CollectionDefinition("IDS")]
    public class IdsCollection : ICollectionFixture<IdsFixture>
    {
    }
}
