/*
 * Runs tools/start.sh through bash in a child process, with a copy of the vpaths table cut down to
 * the wanted web parts and a new temporary layout folder. A test's check then runs against the
 * running server, and start.sh stop follows, after which the folder and the table file are
 * removed. The first test checks that a service discovery part is laid out and answers, and that
 * its port is closed after stop. The second checks that the license manager UI answers Web API
 * calls one after another for a signed-in user.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using Xunit;

namespace AppServer.Tests
{
    public class StartTests
    {
        /// <summary>
        /// The part's name is the token kept from the vpaths table, the folder under web/ and the
        /// URL path.
        /// </summary>
        private const string WebPart = "servicediscovery";

        [Fact]
        public void StartLaysOutAndServesAWebPartOnPort9780AndStopEndsIt()
        {
            WithAppServer(new[] { WebPart }, layout =>
            {
                Assert.True(File.Exists(Path.Combine(layout, "web", WebPart, "ServicesDiscovery.asmx")));
                Assert.True(File.Exists(Path.Combine(layout, "web", WebPart, "bin", "Melnotro.DxpAppServer.ServiceDiscovery.dll")));

                // The SDK's client calls the part through nginx and fastcgi-mono-server4.
                var client = new DiscoveryServiceClient("http://localhost:9780/" + WebPart + "/ServicesDiscovery.asmx");
                Assert.NotNull(client.GetServerUsageInfo());
            });
            // The TcpClient constructor throws SocketException when nothing listens, so stop must
            // have closed the port.
            Assert.Throws<SocketException>(() => new TcpClient("127.0.0.1", 9780).Dispose());
        }

        [Fact]
        public void LicenseManagerUiAnswersOneWebApiCallAfterAnotherUnderFastCgi()
        {
            // Each request of a signed-in user (the Shell's IDS session cookie) returns from 082's application domain to
            // fastcgi-mono-server4's own; a request that ended the process left nginx answering 502.
            WithAppServer(new[] { "ids", "licensemanagerui" }, layout =>
            {
                // Points configuration at the repository's LocalVault.ini before
                // AppsServerConfigWrapper.Instance is read on the next line.
                Environment.SetEnvironmentVariable(IniFileHelpers.IniFilePathVariable, Path.Combine(Root, "LocalVault.ini"));
                var config = AppsServerConfigWrapper.Instance;
                var session = new IDSClient(config.IndetityServiceUrl).Login(config.SystemUserName, config.SystemUserPassword, true).SessionId;
                // GetUsers is asked again after GetGroups: the third request shows the server
                // still answers after two have gone through.
                foreach (var action in new[] { "GetUsers", "GetGroups", "GetUsers" })
                {
                    var request = (HttpWebRequest)WebRequest.Create("http://localhost:9780/licensemanagerui/api/" + action);
                    // Five minutes (300000 ms), the same bound Run gives start.sh.
                    request.Timeout = 300000;
                    // The IDS session travels in the ALU_SID_1 cookie, as it does for a signed-in
                    // user.
                    request.Headers["Cookie"] = "ALU_SID_1=" + session;
                    using (var response = (HttpWebResponse)request.GetResponse())
                    using (var reader = new StreamReader(response.GetResponseStream()))
                    {
                        // A plain substring match on the JSON: users list the "system" user,
                        // groups list "Administrators".
                        Assert.Contains(action == "GetUsers" ? "\"Name\":\"system\"" : "\"Name\":\"Administrators\"", reader.ReadToEnd());
                    }
                }
            });
        }

        /// <summary>
        /// The repository root is baked into the test assembly as metadata with the key
        /// "RepositoryRoot"; Single throws if it is missing or given twice.
        /// </summary>
        private static string Root
        {
            get
            {
                return typeof(StartTests).Assembly.GetCustomAttributes(typeof(AssemblyMetadataAttribute), false)
                    .Cast<AssemblyMetadataAttribute>().Single(a => a.Key == "RepositoryRoot").Value;
            }
        }

        /// <summary>tools/start.sh with the given web parts of the table (their builds beside this test's when built with
        /// PartBuildRoot), the check, then tools/start.sh stop.</summary>
        private static void WithAppServer(string[] webParts, Action<string> check)
        {
            var root = Root;
            var table = Path.GetTempFileName();
            // Keeps a line when one of its fields after the first equals a part name: it ends with
            // " part" or holds " part ". For "servicediscovery", "x servicediscovery" is kept but
            // "x servicediscoveryold" is not.
            File.WriteAllLines(table, File.ReadAllLines(Path.Combine(root, "tools", "web", "vpaths"))
                .Where(l => webParts.Any(part => l.EndsWith(" " + part) || l.Contains(" " + part + " "))));
            // Two folders above the test's output; used as PartBuildRoot only when its bin folder
            // holds the service discovery build, otherwise null and the script gets no
            // PartBuildRoot.
            var buildRoot = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", ".."));
            if (!Directory.Exists(Path.Combine(buildRoot, "bin", "Melnotro.DxpAppServer.ServiceDiscovery")))
            {
                buildRoot = null;
            }
            var layout = Path.Combine(Path.GetTempPath(), "appserver-test-" + Guid.NewGuid().ToString("N"));

            // A failing start throws here, before the try, so the stop and the cleanup in finally
            // run only after a successful start.
            Assert.Equal(0, Run(root, "start", table, layout, buildRoot));
            try
            {
                check(layout);
            }
            finally
            {
                // Runs even when the check throws; if stop exits non-zero, the assert throws
                // before the folder and the table are deleted.
                Assert.Equal(0, Run(root, "stop", table, layout, buildRoot));
                Directory.Delete(layout, true);
                File.Delete(table);
            }
        }

        private static int Run(string root, string command, string table, string layout, string buildRoot)
        {
            // The script path is relative, so the working directory must be the repository root;
            // UseShellExecute must be false for EnvironmentVariables to be passed.
            var start = new ProcessStartInfo("bash", "tools/start.sh " + command) { WorkingDirectory = root, UseShellExecute = false };
            start.EnvironmentVariables["DXP_VPATHS"] = table;
            start.EnvironmentVariables["DXP_OUT"] = layout;
            if (buildRoot != null)
            {
                start.EnvironmentVariables["PartBuildRoot"] = buildRoot;
            }
            using (var process = Process.Start(start))
            {
                // Waits up to five minutes (300000 ms) and fails the test if the script is still
                // running, before ExitCode is read.
                Assert.True(process.WaitForExit(300000), "tools/start.sh " + command + " did not end");
                return process.ExitCode;
            }
        }
    }
}
