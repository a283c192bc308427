using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using Melnotro.Sdk.DxpAppServer;
using Xunit;

namespace AppServer.Tests
{
    public class StartTests
    {
        private const string WebPart = "servicediscovery";

        [Fact]
        public void StartLaysOutAndServesAWebPartOnPort9780AndStopEndsIt()
        {
            var root = typeof(StartTests).Assembly.GetCustomAttributes(typeof(AssemblyMetadataAttribute), false)
                .Cast<AssemblyMetadataAttribute>().Single(a => a.Key == "RepositoryRoot").Value;
            // The web part's line of the table, and its build (beside this test's when built with PartBuildRoot).
            var table = Path.GetTempFileName();
            File.WriteAllLines(table, File.ReadAllLines(Path.Combine(root, "tools", "web", "vpaths")).Where(l => l.EndsWith(" " + WebPart)));
            var buildRoot = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", ".."));
            if (!Directory.Exists(Path.Combine(buildRoot, "bin", "Melnotro.DxpAppServer.ServiceDiscovery")))
            {
                buildRoot = null;
            }
            var layout = Path.Combine(Path.GetTempPath(), "appserver-test-" + Guid.NewGuid().ToString("N"));

            Assert.Equal(0, Run(root, "start", table, layout, buildRoot));
            try
            {
                Assert.True(File.Exists(Path.Combine(layout, "web", WebPart, "ServicesDiscovery.asmx")));
                Assert.True(File.Exists(Path.Combine(layout, "web", WebPart, "bin", "Melnotro.DxpAppServer.ServiceDiscovery.dll")));

                // The SDK's client calls the part through nginx and fastcgi-mono-server4.
                var client = new DiscoveryServiceClient("http://localhost:9780/" + WebPart + "/ServicesDiscovery.asmx");
                Assert.NotNull(client.GetServerUsageInfo());
            }
            finally
            {
                Assert.Equal(0, Run(root, "stop", table, layout, buildRoot));
                Directory.Delete(layout, true);
                File.Delete(table);
            }
            Assert.Throws<SocketException>(() => new TcpClient("127.0.0.1", 9780).Dispose());
        }

        private static int Run(string root, string command, string table, string layout, string buildRoot)
        {
            var start = new ProcessStartInfo("bash", "tools/start.sh " + command) { WorkingDirectory = root, UseShellExecute = false };
            start.EnvironmentVariables["DXP_VPATHS"] = table;
            start.EnvironmentVariables["DXP_OUT"] = layout;
            if (buildRoot != null)
            {
                start.EnvironmentVariables["PartBuildRoot"] = buildRoot;
            }
            using (var process = Process.Start(start))
            {
                Assert.True(process.WaitForExit(300000), "tools/start.sh " + command + " did not end");
                return process.ExitCode;
            }
        }
    }
}
