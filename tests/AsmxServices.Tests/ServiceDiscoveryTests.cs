/*
 * Calls the service discovery service in process under an HttpContext built on a made-up request
 * that is secure, on port 8443 and for a fixed host name. The service reads that caller from the
 * context. The tests check how endpoint URLs are rewritten for the caller, that the license
 * manager entry comes from settings, and the disk usage figure.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Hosting;
using Melnotro.DxpAppServer.ServiceDiscovery;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.Settings.Constants;
using Xunit;

namespace AsmxServices.Tests
{
    /// <summary>071 ServiceDiscovery: the service directory as a caller of https://apps.example:8443 sees it, disk usage.</summary>
    [Collection("Services")]
    public class ServiceDiscoveryTests
    {
        private readonly ServicesFixture services;

        public ServiceDiscoveryTests(ServicesFixture services)
        {
            this.services = services;
            // xUnit makes a new instance for each test, so each test starts with this request as
            // HttpContext.Current.
            HttpContext.Current = new HttpContext(new Request());
        }

        private static Dictionary<string, string> EndPoints()
        {
            // ToDictionary throws if two endpoints share a ServiceKind.
            return new ServiceDiscovery().GetServicesEndPoints().ToDictionary(e => e.ServiceKind, e => e.ServiceUrl);
        }

        [Fact]
        public void EndPointsAreRewrittenToTheCallersHostPortAndScheme()
        {
            var endPoints = EndPoints();
            Assert.Equal("https://apps.example:8443/comments/CommentsService.asmx", endPoints["COMMENTS"]);
            Assert.Equal("https://apps.example:8443/sls/SLSService.asmx", endPoints["SLS"]);
            // Not on the App Server's port: the port stays.
            Assert.Equal("https://apps.example:9793/ids/IDSService.svc", endPoints["IDS"]);
            // An endpoint with an empty URL stays listed with an empty string.
            Assert.Equal("", endPoints["SYNCMASTER"]);
            Assert.False(endPoints.ContainsKey("TC2"));
            // The license manager entry is absent until its settings turn it on, as the next test
            // does.
            Assert.False(endPoints.ContainsKey("EVSLM"));
        }

        [Fact]
        public void LicenseManagerComesFromTheSettings()
        {
            var settings = new SettingsClient(AppsServerConfigWrapper.Instance.SettingsServiceUrl, services.Admin.SessionId);
            settings.SetSettings(new Dictionary<string, string>
            {
                { LicenseManagerConstants.LicenseServiceAvailabilityState, "true" },
                { LicenseManagerConstants.LicenseManagerUrl, "http://localhost" },
                { LicenseManagerConstants.LicenseManagerPort, "9780" }
            });
            try
            {
                // The caller's host replaces localhost, but the scheme and port come from the
                // settings: http and 9780, not https and 8443.
                Assert.Equal("http://apps.example:9780/licensemanager/LicenseManagerService.svc", EndPoints()["EVSLM"]);
            }
            finally
            {
                // Turns the license service off again even if the assert fails, so tests sharing
                // the fixture still see no EVSLM entry.
                settings.SetSetting(LicenseManagerConstants.LicenseServiceAvailabilityState, "false");
            }
        }

        [Fact]
        public void UsageIsTheSizeOfTheInstallFolderHoldingTheDataFolder()
        {
            var data = new DirectoryInfo(AppsServerConfigWrapper.Instance.DataPath);
            data.Create();
            // A 12345-byte file makes sure the data folder exists and counts toward the total.
            File.WriteAllBytes(Path.Combine(data.FullName, "usage.bin"), new byte[12345]);
            var root = new DirectoryInfo(AppsServerConfigWrapper.Instance.RootFolder);
            // Sums the length of every file under the root folder, subfolders included.
            Func<long> size = () => root.EnumerateFiles("*", SearchOption.AllDirectories).Sum(f => f.Length);

            var before = size();
            var used = new ServiceDiscovery().GetServerUsageInfo().DiskSpaceUsed;
            // The logs under the data folder may grow meanwhile.
            Assert.InRange(used, before, size());
        }

        /// <summary>A request to https://apps.example:8443/servicediscovery/ServicesDiscovery.asmx.</summary>
        private class Request : SimpleWorkerRequest
        {
            /// <summary>
            /// Application path "/servicediscovery", the test's base directory as the physical
            /// folder, the page ServicesDiscovery.asmx and an empty query string.
            /// </summary>
            public Request() : base("/servicediscovery", AppDomain.CurrentDomain.BaseDirectory, "ServicesDiscovery.asmx", "", TextWriter.Null)
            {
            }

            public override string GetServerName() { return "apps.example"; }

            public override int GetLocalPort() { return 8443; }

            public override bool IsSecure() { return true; }
        }
    }
}
