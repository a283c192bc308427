/*
 * Builds the shared environment for the project tests: a private copy of LocalVault.ini with a
 * free port, a freshly built database, four WCF services hosted in this process, and three web
 * applications served by Cassini from folders assembled out of the repository and the test output.
 * The constructor must run in the order written. The configuration file and environment variables
 * are set before the configuration is read, the services are up before anyone logs in, and the
 * users and repository are then created through those services. Tests get the resulting sessions,
 * SVN worker and repository GUID through read-only properties, and Dispose stops the sites and
 * aborts the hosts.
 */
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
using Melnotro.DxpAppServer.SvnLib;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.SettingsServiceProxy;
using Xunit;

namespace Projects.Tests
{
    /// <summary>
    /// IDS, PELLELIX and Security in this process (and Settings with nothing set) over a fresh database; the projects
    /// (051), push (076) and VCS management (084) services as the App Server lays them out (markup, Web.config, bin/)
    /// in web applications of their own (stubs/Cassini) at their LocalVault.ini addresses; the system user (an
    /// administrator), a plain user and an SVN repository.
    /// </summary>
    public class ProjectsFixture : IDisposable
    {
        /// <summary>
        /// Every host opened by Host, kept so Dispose can abort them.
        /// </summary>
        private readonly List<ServiceHost> hosts = new List<ServiceHost>();
        private readonly Cassini.Server projects, push, vcs;

        public ProjectsFixture()
        {
            // This folder's LocalVault.ini with the services of this process on a free port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            // Binding to port 0 lets the OS pick an unused port; the listener is stopped at once
            // and only the number is kept for the services.
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            var folder = AppDomain.CurrentDomain.BaseDirectory;
            // A per-run file name in the temp folder, so the output folder's LocalVault.ini is
            // never overwritten and runs do not share a copy.
            var ini = Path.Combine(Path.GetTempPath(), "projects-tests-" + Guid.NewGuid().ToString("N") + ".ini");
            // Points the in-process service addresses at the chosen port and prefixes DataPath
            // with the output folder, so a data path in the ini resolves under this folder; with
            // port 50123, localhost:9780/ becomes localhost:50123/.
            File.WriteAllText(ini, File.ReadAllText(Path.Combine(folder, "LocalVault.ini"))
                .Replace("localhost:9780/", "localhost:" + port + "/").Replace("DataPath=", "DataPath=" + folder + "/"));
            // Set before AppsServerConfigWrapper.Instance is read below, so the configuration
            // comes from the copied file.
            Environment.SetEnvironmentVariable(IniFileHelpers.IniFilePathVariable, ini);
            // An empty registry: new SVN repositories take their hooks from 084's SvnInstallationPath.
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Path.GetTempPath(), "projects-tests-registry"));
            // Removes SVN repositories left by an earlier run, so CreateRepository at the end
            // starts from an empty folder.
            var config = AppsServerConfigWrapper.Instance;
            if (Directory.Exists(config.GetDataPath("Repository")))
                Directory.Delete(config.GetDataPath("Repository"), true);

            // Rebuilds the database file named in the configuration with the repository's db
            // script, run from the repository root.
            var db = Process.Start(new ProcessStartInfo("bash", "tools/db.sh --fresh " + config.DbFilePath) { WorkingDirectory = RepositoryRoot(), UseShellExecute = false, RedirectStandardOutput = true });
            // Standard output is redirected, so it is drained before WaitForExit; a full pipe
            // could otherwise keep the script from exiting.
            db.StandardOutput.ReadToEnd();
            db.WaitForExit();
            // A failing script stops the fixture here rather than letting later service calls fail
            // against a half-built database.
            Assert.Equal(0, db.ExitCode);

            // Runs IDS's start-up code before its service is hosted, as the web application would
            // on start.
            IDS.App_Code.AppInitializer.AppInitialize();
            Host(typeof(IDS.IDSPipeService), typeof(IDS.Contract.IIDSService), config.IndetityServiceUrl);
            // NoSettings stands in for Settings, so every setting IDS asks for comes back unset.
            Host(typeof(NoSettings), typeof(ISettingsService), config.SettingsServiceUrl);
            Host(typeof(PELLELIX.PELLELIXService), typeof(PELLELIX.Contract.IEDSService), config.PellelixServiceUrl);
            Host(typeof(SecurityService.Security), typeof(SecurityService.Contract.ISecurityService), config.SecurityServiceUrl);
            // Each site is a copy of a service's folder in the repository, reached under its
            // virtual path.
            projects = Site("051_MelnotroDxpAppServerProjectsServ", "projects");
            push = Site("076_MelnotroDxpAppServerWebSocketSer", "push");
            vcs = Site("084_MelnotroDxpAppServerVCSManagemen", "vcsmanagement");

            // Logs in the system user with the credentials from the configuration; this session
            // makes every administrative call that follows.
            Admin = new IDSClient(config.IndetityServiceUrl).Login(config.SystemUserName, config.SystemUserPassword, true);
            var ids = new IDSClient(config.IndetityServiceUrl) { SessionID = Admin.SessionId };
            // The new user gets a fixed account id and a Password parameter holding GetMD5 of the
            // password, and is then logged in with the plain password.
            var user = new IDSUser { UserName = "projectsuser", FirstName = "Plain", LastName = "User", AccountId = "81132D6C-88D1-42A0-8ABB-08B0393537B9" };
            user.SetParameterValue("Password", IDS.Classes.Extensions.GetMD5("secret"));
            ids.AddUser(user);
            User = ids.Login("projectsuser", "secret", false);
            // The SVN users IDS's VcsSync plug-in (063) keeps.
            Svn = new SvnWorker { RepositoryRoot = config.GetDataPath("Repository") };
            Svn.CreateUser(config.SystemUserName, "secret");
            Svn.CreateUser("projectsuser", "secret");
            // Goes through the VCS management site with the admin session; the returned GUID is
            // what the tests put on each project.
            RepositoryGuid = new VCSClient(config.VCSManagementServiceUrl) { SessionID = Admin.SessionId }.CreateRepository("projects");
        }

        public SvnWorker Svn { get; }

        /// <summary>The SVN repository "projects" (084) the projects keep their folders in.</summary>
        public string RepositoryGuid { get; }

        public IDSLoginResult Admin { get; }

        public IDSLoginResult User { get; }

        /// <summary>
        /// Hosts one WCF service type at url with a single basic HTTP endpoint on the base address,
        /// and keeps the host for Dispose.
        /// </summary>
        private void Host(Type service, Type contract, string url)
        {
            var host = new ServiceHost(service, new Uri(url));
            // ServiceHost adds a ServiceDebugBehavior of its own, so Find returns it; exception
            // details let a test see the server's error inside the FaultException.
            host.Description.Behaviors.Find<ServiceDebugBehavior>().IncludeExceptionDetailInFaults = true;
            // Raises the size limit from the binding's default so large replies are not refused.
            host.AddServiceEndpoint(contract, new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue }, "");
            host.Open();
            hosts.Add(host);
        }

        /// <summary>
        /// Builds a web application in a new temp folder and serves it with Cassini. The folder
        /// holds the top-level files of a repository folder (GetFiles does not recurse) without the
        /// project file, an empty Svn/hooks folder, and a bin folder with every assembly of the
        /// test output.
        /// </summary>
        private static Cassini.Server Site(string part, string vpath)
        {
            var site = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "projects-tests-" + vpath + "-" + Guid.NewGuid().ToString("N"))).FullName;
            foreach (var file in Directory.GetFiles(Path.Combine(RepositoryRoot(), part)).Where(f => !f.EndsWith(".csproj")))
                File.Copy(file, Path.Combine(site, Path.GetFileName(file)));
            Directory.CreateDirectory(Path.Combine(site, "Svn", "hooks"));
            var bin = Directory.CreateDirectory(Path.Combine(site, "bin")).FullName;
            foreach (var dll in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll"))
                File.Copy(dll, Path.Combine(bin, Path.GetFileName(dll)));
            // The port comes from ProjectsServiceUrl, and vpath becomes the application's root,
            // e.g. "/push".
            var server = new Cassini.Server(new Uri(AppsServerConfigWrapper.Instance.ProjectsServiceUrl).Port, "/" + vpath, site);
            server.Start();
            return server;
        }

        /// <summary>
        /// CallerFilePath fills in this source file's path at compile time; two levels up from
        /// tests/Projects.Tests is the repository root.
        /// </summary>
        private static string RepositoryRoot([CallerFilePath] string path = "")
        {
            return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(path), "..", ".."));
        }

        public void Dispose()
        {
            // Sites stop first; the hosts are then aborted, which closes them without waiting for
            // calls in progress.
            projects.Stop();
            push.Stop();
            vcs.Stop();
            hosts.ForEach(h => h.Abort());
        }
    }

    /// <summary>The Settings service as IDS asks it (licence manager, session lifetime): nothing set, the defaults hold.</summary>
    public class NoSettings : ISettingsService
    {
        public void SetSettings(string sessionId, DictionaryOfSetting settings) { }

        /// <summary>
        /// An empty dictionary for any list of names.
        /// </summary>
        public DictionaryOfSetting GetSettings(string sessionId, ArrayOfString settingsName) { return new DictionaryOfSetting(); }

        /// <summary>
        /// Accepted and dropped, so a later GetSetting still returns null.
        /// </summary>
        public void SetSetting(string sessionId, string settingName, string settingValue) { }

        public string GetSetting(string sessionId, string settingName) { return null; }
    }

    /// <summary>
    /// xUnit creates one ProjectsFixture for all test classes marked [Collection("Projects")],
    /// disposes it after the last of them, and runs those classes one after another rather than in
    /// parallel.
    /// </summary>
    [CollectionDefinition("Projects")]
    public class ProjectsCollection : ICollectionFixture<ProjectsFixture>
    {
    }
}
