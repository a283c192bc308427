using System;
using System.Diagnostics;
using System.Net;
using System.Text;
using System.IO;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.ServiceModel.Description;
using Melnotro.DxpAppServer.SvnLib;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.Unity.WCF;
using Xunit;

namespace VCSManagement.Tests
{
    /// <summary>
    /// IDS (002) in this process and a UI part as the App Server lays it out (markup, Web.config, Views, bin/) in a web
    /// application of its own (stubs/Cassini) at its vpath, on a fresh database of the tests (tools/db.sh --fresh) with
    /// the LocalVault.ini beside the test assembly; an empty registry, so new SVN repositories take their hooks from the
    /// part's SvnInstallationPath.
    /// </summary>
    public class UiFixture : IDisposable
    {
        public const string DefaultAccountGuid = "81132D6C-88D1-42A0-8ABB-08B0393537B9";

        private readonly ServiceHost ids;
        private readonly Cassini.Server site;

        public UiFixture(string part, string vpath, int port)
        {
            Environment.SetEnvironmentVariable(IniFileHelpers.IniFilePathVariable, IniFileHelpers.IniFilePath());
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Path.GetTempPath(), vpath + "-tests-registry"));
            Environment.SetEnvironmentVariable("MONO_MANAGED_WATCHER", "disabled");
            var config = AppsServerConfigWrapper.Instance;
            var db = Process.Start(new ProcessStartInfo("bash", "tools/db.sh --fresh " + config.DbFilePath) { WorkingDirectory = RepositoryRoot(), UseShellExecute = false });
            db.WaitForExit();
            Assert.Equal(0, db.ExitCode);
            if (Directory.Exists(config.GetDataPath()))
                Directory.Delete(config.GetDataPath(), true);

            IDS.App_Code.AppInitializer.AppInitialize();
            ids = new UnityServiceHost(typeof(IDS.IDSService), new[] { new Uri(config.IndetityServiceUrl) });
            ids.Description.Behaviors.Find<ServiceDebugBehavior>().IncludeExceptionDetailInFaults = true;
            ids.AddServiceEndpoint(typeof(IDS.Contract.IIDSService), new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue }, "");
            ids.Open();
            site = Site(part, vpath, port);
            Admin = new IDSClient(config.IndetityServiceUrl).Login(config.SystemUserName, config.SystemUserPassword, true);
        }

        public IDSLoginResult Admin { get; }

        /// <summary>An IDS client with the system user's session.</summary>
        public IDSClient Ids()
        {
            return new IDSClient(AppsServerConfigWrapper.Instance.IndetityServiceUrl) { SessionID = Admin.SessionId };
        }

        private static Cassini.Server Site(string part, string vpath, int port)
        {
            var site = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), vpath + "-tests-" + Guid.NewGuid().ToString("N"))).FullName;
            var source = Path.Combine(RepositoryRoot(), part);
            foreach (var file in Directory.GetFiles(source, "*", SearchOption.AllDirectories))
            {
                var relative = file.Substring(source.Length + 1);
                if (relative.StartsWith("src/") || relative.StartsWith("Schema/") || relative.EndsWith(".csproj"))
                    continue;
                Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(site, relative)));
                File.Copy(file, Path.Combine(site, relative));
            }
            Directory.CreateDirectory(Path.Combine(site, "Svn", "hooks"));
            var bin = Directory.CreateDirectory(Path.Combine(site, "bin")).FullName;
            foreach (var dll in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll"))
                if (!Path.GetFileName(dll).StartsWith("xunit", StringComparison.OrdinalIgnoreCase))
                    File.Copy(dll, Path.Combine(bin, Path.GetFileName(dll)));
            var server = new Cassini.Server(port, "/" + vpath, site);
            server.Start();
            return server;
        }

        public static string RepositoryRoot([CallerFilePath] string path = "")
        {
            return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(path), "..", ".."));
        }

        public void Dispose()
        {
            site.Stop();
            ids.Close();
        }
    }

    /// <summary>A browser signed in by the IDS session cookie (ALU_SID_1) a sign-in at the Shell leaves.</summary>
    public class Browser
    {
        private readonly string baseUrl;
        private readonly CookieContainer cookies = new CookieContainer();

        public Browser(string baseUrl, string sessionId)
        {
            this.baseUrl = baseUrl;
            cookies.Add(new Cookie("ALU_SID_1", sessionId, "/", "localhost"));
        }

        public HttpStatusCode Status { get; private set; }

        /// <summary>The text of the answer (an AJAX call with a JSON body where one is given); Status holds its code.</summary>
        public string Send(string method, string path, string json = null, string form = null)
        {
            var request = (HttpWebRequest)WebRequest.Create(baseUrl + path);
            request.Method = method;
            request.CookieContainer = cookies;
            request.AllowAutoRedirect = false;
            request.UserAgent = "Mozilla/5.0 (UI tests)";
            request.Timeout = 300000;
            request.Headers["X-Requested-With"] = "XMLHttpRequest";
            if (json != null || form != null)
            {
                request.ContentType = json != null ? "application/json" : "application/x-www-form-urlencoded";
                var bytes = Encoding.UTF8.GetBytes(json ?? form);
                using (var stream = request.GetRequestStream())
                    stream.Write(bytes, 0, bytes.Length);
            }
            else if (method != "GET")
                request.ContentLength = 0;
            HttpWebResponse response;
            try
            {
                response = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException e) when (e.Response != null)
            {
                response = (HttpWebResponse)e.Response;
            }
            using (response)
            using (var reader = new StreamReader(response.GetResponseStream()))
            {
                Status = response.StatusCode;
                return reader.ReadToEnd();
            }
        }
    }

    public class VcsFixture : UiFixture
    {
        public VcsFixture() : base("084_MelnotroDxpAppServerVCSManagemen", "vcsmanagement", 9742)
        {
        }

        public Browser Browser()
        {
            return new Browser("http://localhost:9742/vcsmanagement/", Admin.SessionId);
        }

        public static SvnWorker Svn()
        {
            return new SvnWorker { RepositoryRoot = AppsServerConfigWrapper.Instance.GetDataPath("Repository") };
        }

        public VCSClient Vcs(string sessionId)
        {
            return new VCSClient(AppsServerConfigWrapper.Instance.VCSManagementServiceUrl) { SessionID = sessionId };
        }
    }

    [CollectionDefinition("Vcs")]
    public class VcsCollection : ICollectionFixture<VcsFixture>
    {
    }
}
