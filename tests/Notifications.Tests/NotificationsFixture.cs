using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Threading;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.SettingsServiceProxy;
using Melnotro.Sdk.DxpAppServer.Unity.WCF;
using Xunit;

namespace Notifications.Tests
{
    /// <summary>
    /// The notifications service (085) as the App Server runs it: tools/start.sh lays it out with the five plug-ins in
    /// its Plugins folder and serves it (nginx, fastcgi-mono-server4) with the Vault stand-in (stubs/Vault), the SMTP
    /// sink (stubs/SmtpSink) keeping the mail, all on free ports, over a fresh database of its own (tools/db.sh --fresh).
    /// IDS (002) and PELLELIX (037) run in this process, with the SMTP settings of the Settings service (a service here
    /// that answers the SMTP.* names it is given).
    /// </summary>
    public class NotificationsFixture : IDisposable
    {
        public const string SystemUserGuid = "0AB98FD0-D486-4D34-B7DC-E84BE0936846";
        public const string AdministratorsGroupGuid = "36a485a4-5620-4a58-889a-89a8b94b7793";

        public readonly int SmtpPort = FreePort();
        public readonly string MailFolder;

        private readonly List<ServiceHost> hosts = new List<ServiceHost>();
        private readonly string data = Path.Combine(Path.GetTempPath(), "notifications-tests-" + Guid.NewGuid().ToString("N"));
        private readonly Dictionary<string, string> environment = new Dictionary<string, string>();

        public NotificationsFixture()
        {
            // IDS, PELLELIX and Settings call each other on one host and port in this process (2 connections by default:
            // a login asking Settings while PELLELIX validated a session with IDS waited for a free one).
            ServicePointManager.DefaultConnectionLimit = 20;
            MailFolder = Path.Combine(data, "mail");
            var folder = AppDomain.CurrentDomain.BaseDirectory;
            var ini = Path.Combine(Directory.CreateDirectory(data).FullName, "LocalVault.ini");
            int servicesPort = FreePort(), webPort = FreePort();
            File.WriteAllText(ini, File.ReadAllText(Path.Combine(folder, "LocalVault.ini"))
                .Replace("localhost:9780/", "localhost:" + servicesPort + "/").Replace("localhost:9781/", "localhost:" + webPort + "/")
                .Replace("Port=9781", "Port=" + webPort).Replace("DataPath=Data", "DataPath=" + data));
            Environment.SetEnvironmentVariable(IniFileHelpers.IniFilePathVariable, ini);
            var config = AppsServerConfigWrapper.Instance;
            Assert.Equal(0, Run("tools/db.sh --fresh " + config.DbFilePath));

            Open(new ServiceHost(new SmtpSettings(SmtpPort), new Uri(config.SettingsServiceUrl)), typeof(ISettingsService));
            IDS.App_Code.AppInitializer.AppInitialize();
            Open(new UnityServiceHost(typeof(IDS.IDSService), new[] { new Uri(config.IndetityServiceUrl) }), typeof(IDS.Contract.IIDSService));
            Open(new ServiceHost(typeof(PELLELIX.PELLELIXService), new Uri(config.PellelixServiceUrl)), typeof(PELLELIX.Contract.IEDSService));

            // The App Server with only this web part and the Vault stand-in (their lines of tools/web/vpaths), from this
            // test's build.
            var table = Path.Combine(data, "vpaths");
            File.WriteAllLines(table, File.ReadAllLines(Path.Combine(RepositoryRoot(), "tools", "web", "vpaths")).Where(l => l.Contains(" notifications ") || l.StartsWith("stubs/Vault/")));
            environment["DXP_VPATHS"] = table;
            environment["DXP_DB_PATH"] = config.DbFilePath;
            environment["DXP_OUT"] = Path.Combine(data, "out");
            environment["DXP_FASTCGI_PORT"] = FreePort().ToString();
            environment["DXP_SYNC_PORT"] = FreePort().ToString();
            environment["DXP_SMTP_PORT"] = SmtpPort.ToString();
            var buildRoot = Path.GetFullPath(Path.Combine(folder, "..", ".."));
            if (Directory.Exists(Path.Combine(buildRoot, "bin", "Melnotro.DxpAppServer.NotificationsService")))
            {
                environment["PartBuildRoot"] = buildRoot;
            }
            Assert.Equal(0, Run("tools/start.sh start"));
            try
            {
                SystemSession = Login(config.SystemUserName, config.SystemUserPassword);
                // The first call starts the application, which loads and starts the plug-ins.
                WaitFor(() => Client(SystemSession).GetPluginStatuses().Any(m => m.Name == "ProjectsPlugin" && m.Status == "Running"), "the projects plug-in runs");
            }
            catch
            {
                Dispose();
                throw;
            }
        }

        public string SystemSession { get; private set; }

        public static string Login(string user, string passwordHash)
        {
            return new IDSClient(AppsServerConfigWrapper.Instance.IndetityServiceUrl).Login(user, passwordHash, true).SessionId;
        }

        /// <summary>
        /// Rows the other parts keep (IDS's users, 051's projects, 084's repositories) written as they store them, for
        /// the jobs that read them (IDS's own AddUser needs its plug-in host, a web application); values @p0, @p1 ...
        /// </summary>
        public static void Execute(string sql, params object[] values)
        {
            using (var connection = AppsServerConfigWrapper.Instance.CreateConnection(false))
            using (var command = connection.CreateCommand())
            {
                connection.Open();
                command.CommandText = sql;
                for (var i = 0; i < values.Length; i++)
                {
                    var parameter = command.CreateParameter();
                    parameter.ParameterName = "p" + i;
                    parameter.Value = values[i];
                    command.Parameters.Add(parameter);
                }
                command.ExecuteNonQuery();
            }
        }

        public NotificationsClient Client(string session)
        {
            return new NotificationsClient(AppsServerConfigWrapper.Instance.NotificationsServiceUrl) { SessionId = session };
        }

        public void Post(string channel, string content)
        {
            new PELLELIXClient(AppsServerConfigWrapper.Instance.PellelixServiceUrl) { SessionID = SystemSession }
                .PostEvents(channel, new List<string> { content }, 0);
        }

        public static T WaitFor<T>(Func<T> value, string what) where T : class
        {
            for (var i = 0; i < 120; i++)
            {
                var result = value();
                if (result != null) return result;
                Thread.Sleep(500);
            }
            throw new TimeoutException("waited in vain: " + what);
        }

        public static void WaitFor(Func<bool> condition, string what)
        {
            WaitFor(() => condition() ? string.Empty : null, what);
        }

        public static string RepositoryRoot([CallerFilePath] string path = "")
        {
            return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(path), "..", ".."));
        }

        public void Dispose()
        {
            Run("tools/start.sh stop");
            hosts.ForEach(m => m.Abort());
        }

        private int Run(string script)
        {
            var start = new ProcessStartInfo("bash", script) { WorkingDirectory = RepositoryRoot(), UseShellExecute = false };
            foreach (var variable in environment) start.EnvironmentVariables[variable.Key] = variable.Value;
            using (var process = Process.Start(start))
            {
                Assert.True(process.WaitForExit(300000), script + " did not end");
                return process.ExitCode;
            }
        }

        private void Open(ServiceHost host, Type contract)
        {
            host.Description.Behaviors.Find<ServiceDebugBehavior>().IncludeExceptionDetailInFaults = true;
            host.AddServiceEndpoint(contract, new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue }, "");
            host.Open();
            // Mono's ServiceHost.Open leaves an ambient transaction on the opening thread (see 047's UnityServiceHost).
            System.Transactions.Transaction.Current = null;
            hosts.Add(host);
        }

        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>The App Server's SMTP settings: mail on, to the sink, events and mail checked every 2 s.</summary>
        [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
        private class SmtpSettings : ISettingsService
        {
            private readonly Dictionary<string, string> values;

            public SmtpSettings(int port)
            {
                values = new Dictionary<string, string>
                {
                    { "SMTP.MailEnabled", "True" }, { "SMTP.EmailFrom", "notifications@mailer.example" },
                    { "SMTP.Host", "localhost" }, { "SMTP.Port", port.ToString() },
                    { "SMTP.CheckNotificationsIntervalInMs", "2000" }, { "SMTP.CheckMailIntervalInMs", "2000" }
                };
            }

            public void SetSettings(string sessionId, DictionaryOfSetting settings) { }

            public DictionaryOfSetting GetSettings(string sessionId, ArrayOfString settingsName)
            {
                var result = new DictionaryOfSetting();
                foreach (var name in settingsName.Where(values.ContainsKey)) result.Add(name, values[name]);
                return result;
            }

            public void SetSetting(string sessionId, string settingName, string settingValue) { }

            public string GetSetting(string sessionId, string settingName) { return values.ContainsKey(settingName) ? values[settingName] : null; }
        }
    }

    [CollectionDefinition("Notifications")]
    public class NotificationsCollection : ICollectionFixture<NotificationsFixture>
    {
    }
}
