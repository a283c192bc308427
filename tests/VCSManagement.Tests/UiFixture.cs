using System;
using System.Diagnostics;
using System.Net;
using System.Text;
using System.IO;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.SettingsServiceProxy;
using Xunit;

namespace UiTests
{
    /// <summary>
    /// IDS (002) and a UI part, each as the App Server lays it out (markup, Web.config, Views, bin/; IDS with 063 in
    /// Plugins/VcsSyncPlugin) in a web application of its own (stubs/Cassini), on a fresh database of the tests
    /// (tools/db.sh --fresh) with the LocalVault.ini beside the test assembly; IDS's settings from an empty settings
    /// service (no licence manager). An empty registry, so new SVN repositories take their hooks from the part's
    /// SvnInstallationPath.
    /// </summary>
    public class UiFixture : IDisposable
    {
        public const string DefaultAccountGuid = "81132D6C-88D1-42A0-8ABB-08B0393537B9";

        private readonly ServiceHost settings;
        private readonly Cassini.Server ids, site;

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

            settings = new ServiceHost(typeof(NoSettings), new Uri(config.SettingsServicePipeUrl));
            settings.AddServiceEndpoint(typeof(ISettingsService), new BasicHttpBinding(), "");
            settings.Open();
            ids = Site("002_IDS", "ids", new Uri(config.IndetityServiceUrl).Port, "Plugins/VcsSyncPlugin");
            site = Site(part, vpath, port, "Svn/hooks");
            Admin = new IDSClient(config.IndetityServiceUrl).Login(config.SystemUserName, config.SystemUserPassword, true);
        }

        public IDSLoginResult Admin { get; }

        /// <summary>An IDS client with the system user's session.</summary>
        public IDSClient Ids()
        {
            return new IDSClient(AppsServerConfigWrapper.Instance.IndetityServiceUrl) { SessionID = Admin.SessionId };
        }

        /// <summary>The part's files beside src/, the assemblies of the tests (not their own) in bin/ and the extra folder.</summary>
        protected static Cassini.Server Site(string part, string vpath, int port, string extra)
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
            foreach (var folder in new[] { "bin", extra })
            {
                var target = Directory.CreateDirectory(Path.Combine(site, folder)).FullName;
                if (folder != "Svn/hooks")
                    foreach (var dll in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll"))
                        if (!Path.GetFileName(dll).StartsWith("xunit", StringComparison.OrdinalIgnoreCase) && !dll.EndsWith(".Tests.dll"))
                            File.Copy(dll, Path.Combine(target, Path.GetFileName(dll)));
            }
            var server = new Cassini.Server(port, "/" + vpath, site);
            server.Start();
            return server;
        }

        public static string RepositoryRoot([CallerFilePath] string path = "")
        {
            return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(path), "..", ".."));
        }

        public virtual void Dispose()
        {
            site.Stop();
            ids.Stop();
            settings.Close();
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
}
