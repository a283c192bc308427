using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Text;
using System.Text.RegularExpressions;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.SettingsServiceProxy;
using Xunit;

namespace Shell.Tests
{
    /// <summary>
    /// The Shell (/shell) with IDS (/ids), Settings (/settings) and Notifications (/notifications, no plug-ins), each laid out like tools/layout.sh does and hosted
    /// as an ASP.NET application over stubs/Cassini, on a fresh database of their own (tools/db.sh --fresh). IDS reads
    /// its own settings from an empty settings service, so no licence manager is asked and no licence is leased.
    /// </summary>
    public class ShellFixture : IDisposable
    {
        public const string ShellUrl = "http://localhost:9763/shell/";
        public const string DefaultAccountGuid = "81132D6C-88D1-42A0-8ABB-08B0393537B9";

        private readonly ServiceHost idsSettings;
        private readonly List<Cassini.Server> servers = new List<Cassini.Server>();

        public ShellFixture()
        {
            Environment.SetEnvironmentVariable(IniFileHelpers.IniFilePathVariable, IniFileHelpers.IniFilePath());
            // The hosted applications watch no files (Mono's inotify watchers are a limited resource).
            Environment.SetEnvironmentVariable("MONO_MANAGED_WATCHER", "disabled");
            var db = Process.Start(new ProcessStartInfo("bash", "tools/db.sh --fresh " + AppsServerConfigWrapper.Instance.DbFilePath)
            {
                WorkingDirectory = RepositoryRoot(),
                UseShellExecute = false
            });
            db.WaitForExit();
            Assert.Equal(0, db.ExitCode);

            idsSettings = new ServiceHost(typeof(NoSettings), new Uri(AppsServerConfigWrapper.Instance.SettingsServicePipeUrl));
            idsSettings.AddServiceEndpoint(typeof(ISettingsService), new BasicHttpBinding(), "");
            idsSettings.Open();

            Host("002_IDS", 9761, "/ids");
            Host("013_SettingsService", 9762, "/settings");
            Host("008_MelnotroDxpAppServerShell", 9763, "/shell");
            Host("085_MelnotroDxpAppServerNotification", 9765, "/notifications");
        }

        public void Dispose()
        {
            foreach (var server in servers)
                server.Stop();
            idsSettings.Close();
        }

        /// <summary>An IDS client logged in as the system user.</summary>
        public static IDSClient SystemClient()
        {
            var ids = new IDSClient(AppsServerConfigWrapper.Instance.IndetityServiceUrl);
            ids.Login("system", "system", false);
            return ids;
        }

        /// <summary>Adds an active IDS user with the given password (its MD5 hash, which IDS compares).</summary>
        public static void AddUser(string userName, string password)
        {
            var user = new IDSUser { UserName = userName, FirstName = userName, LastName = "Tester", Email = userName + "@localhost", AccountId = DefaultAccountGuid };
            user.SetParameterValue("Password", Utils.GetMd5Hash(password)); // as 005 UserManagement stores it
            SystemClient().AddUser(user);
        }

        /// <summary>The part's files beside src/ and every assembly of the tests in bin/, served at the vpath.</summary>
        private void Host(string part, int port, string vpath)
        {
            var site = Path.Combine(Path.GetTempPath(), "shell-tests-site" + vpath.Replace('/', '-'));
            if (Directory.Exists(site))
                Directory.Delete(site, true);
            var source = Path.Combine(RepositoryRoot(), part);
            foreach (var file in Directory.GetFiles(source, "*", SearchOption.AllDirectories))
            {
                var relative = file.Substring(source.Length + 1);
                if (relative.StartsWith("src/") || relative.StartsWith("Schema/") || relative.StartsWith("bin/") || relative.StartsWith("obj/") || relative.EndsWith(".csproj"))
                    continue;
                Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(site, relative)));
                File.Copy(file, Path.Combine(site, relative));
            }
            var bin = Directory.CreateDirectory(Path.Combine(site, "bin")).FullName;
            foreach (var dll in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll"))
                if (!Path.GetFileName(dll).StartsWith("xunit", StringComparison.OrdinalIgnoreCase))
                    File.Copy(dll, Path.Combine(bin, Path.GetFileName(dll)));
            var server = new Cassini.Server(port, vpath, site);
            server.Start();
            servers.Add(server);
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

    [CollectionDefinition("Shell")]
    public class ShellCollection : ICollectionFixture<ShellFixture>
    {
    }

    /// <summary>A browser: keeps the cookies, sends AJAX calls as the Shell's script does.</summary>
    public class Browser
    {
        public readonly CookieContainer Cookies = new CookieContainer();

        public class Page
        {
            public HttpStatusCode Status;
            public string Text;
        }

        public Page Send(string method, string path, string body = null, string contentType = null, bool ajax = false)
        {
            var request = (HttpWebRequest)WebRequest.Create(ShellFixture.ShellUrl + path);
            request.Method = method;
            request.CookieContainer = Cookies;
            request.AllowAutoRedirect = false;
            request.UserAgent = "Mozilla/5.0 (Shell.Tests)";
            request.Timeout = 300000;
            if (ajax)
                request.Headers["X-Requested-With"] = "XMLHttpRequest";
            if (body != null)
            {
                request.ContentType = contentType ?? "application/x-www-form-urlencoded";
                var bytes = Encoding.UTF8.GetBytes(body);
                using (var stream = request.GetRequestStream())
                    stream.Write(bytes, 0, bytes.Length);
            }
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
                return new Page { Status = response.StatusCode, Text = reader.ReadToEnd() };
        }

        /// <summary>Signs in through the Shell's form (its anti-forgery token and the AJAX post of its script).</summary>
        public Page SignIn(string userName, string password)
        {
            var form = Send("GET", "Account/Login").Text;
            var token = Regex.Match(form, "name=\"__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]+)\"").Groups[1].Value;
            return Send("POST", "Account/Login",
                "__RequestVerificationToken=" + Uri.EscapeDataString(token) + "&UserName=" + Uri.EscapeDataString(userName) +
                "&Password=" + Uri.EscapeDataString(password), ajax: true);
        }
    }
}
