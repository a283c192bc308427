using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Text;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.Unity.WCF;

namespace AppServerHost
{
    /// <summary>
    /// The services of a test assembly hosted in this process as the App Server hosts them (basicHttpBinding, faults
    /// with exception details, the help page and WSDL on their own binding: the parts' Web.config), with IDS (002)
    /// beside them for the sessions, over a fresh database of the test assembly (tools/db.sh --fresh: every
    /// Schema/*.sql with IDS's seed rows). The LocalVault.ini beside the test assembly names that database and every
    /// service on http://localhost:9780/: a copy of it on a free port is the one the services read (LOCALVAULT_INI).
    /// </summary>
    public sealed class AppServer
    {
        public static readonly Uri BaseUri;

        private static readonly object StartLock = new object();
        private static bool started;

        static AppServer()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            BaseUri = new Uri("http://localhost:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/");
            listener.Stop();
            var folder = AppDomain.CurrentDomain.BaseDirectory;
            var ini = Path.Combine(Path.GetTempPath(), "LocalVault-" + Guid.NewGuid().ToString("N") + ".ini");
            File.WriteAllText(ini, File.ReadAllText(Path.Combine(folder, "LocalVault.ini"))
                .Replace("http://localhost:9780/", BaseUri.ToString()).Replace("DataPath=", "DataPath=" + folder + "/"));
            Environment.SetEnvironmentVariable(IniFileHelpers.IniFilePathVariable, ini);
            // The services call each other (and IDS) on this one host and port: 2 connections (the default) can all be
            // held by calls that wait for a third.
            if (ServicePointManager.DefaultConnectionLimit < 20) ServicePointManager.DefaultConnectionLimit = 20;
        }

        public AppServer()
        {
            lock (StartLock)
            {
                if (!started)
                {
                    var db = Process.Start(new ProcessStartInfo("bash", "tools/db.sh --fresh " + AppsServerConfigWrapper.Instance.DbFilePath)
                    {
                        WorkingDirectory = RepositoryRoot(),
                        UseShellExecute = false,
                        RedirectStandardOutput = true
                    });
                    db.StandardOutput.ReadToEnd();
                    db.WaitForExit();
                    if (db.ExitCode != 0)
                        throw new InvalidOperationException("tools/db.sh failed");
                    IDS.App_Code.AppInitializer.AppInitialize();
                    Open(new UnityServiceHost(typeof(IDS.IDSService), new[] { new Uri(BaseUri, "ids/IDSService.svc") }), typeof(IDS.Contract.IIDSService));
                    Open(new UnityServiceHost(typeof(IDS.IDSPipeService), new[] { new Uri(BaseUri, "ids/IDSPipeService.svc") }), typeof(IDS.Contract.IIDSService));
                    started = true;
                }
            }
        }

        private static string RepositoryRoot([CallerFilePath] string path = "")
        {
            return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(path), "..", ".."));
        }

        /// <summary>A service at its URL of LocalVault.ini.</summary>
        public ServiceHost Host(Type serviceType, Type contract, string url)
        {
            return Open(new ServiceHost(serviceType, new Uri(url)), contract);
        }

        /// <summary>A session of the system user (LocalVault.ini's SystemUserName and SystemUserPassword).</summary>
        public string Login()
        {
            var config = AppsServerConfigWrapper.Instance;
            return new IDSClient(config.IndetityServiceUrl).Login(config.SystemUserName, config.SystemUserPassword, true).SessionId;
        }

        private static ServiceHost Open(ServiceHost host, Type contract)
        {
            // The help page and the WSDL on the binding of the parts' Web.config ("httpGet"): Mono's default one leaves
            // a transaction on the opening thread.
            var httpGet = new CustomBinding(new TextMessageEncodingBindingElement(MessageVersion.None, Encoding.UTF8), new HttpTransportBindingElement());
            var debug = host.Description.Behaviors.Find<ServiceDebugBehavior>();
            debug.IncludeExceptionDetailInFaults = true;
            debug.HttpHelpPageBinding = httpGet;
            host.Description.Behaviors.Add(new ServiceMetadataBehavior { HttpGetEnabled = true, HttpGetBinding = httpGet });
            host.AddServiceEndpoint(contract, new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue }, "");
            host.Open();
            return host;
        }
    }
}
