/*
 * Drives the console's web endpoints end to end through a browser session from the shared fixture,
 * and checks the HTML or JSON answers against what the NIS service proxy reports. Each test
 * publishes its own product version under a distinct name, so tests in the "NisConsole" collection
 * share one fixture without reading each other's data. Tests that reach the cloud first call
 * fixture.SaveSettings, after which the cloud listing shows the signed-in user. Actions started
 * through StartAction run as tasks, which WaitFor polls by id with the admin session. JSON answers
 * are parsed by Answer and judged by their "success" flag.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading;
using Melnotro.Sdk.DxpAppServer.AppRegistryServiceProxy;
using Melnotro.Sdk.DxpAppServer.NisServiceProxy;
using Newtonsoft.Json.Linq;
using UiTests;
using Xunit;

namespace NISConsole.Tests
{
    /// <summary>The jobs of the NIS console (070) at /nisconsole over 024's NIS web service and 055's App Registry.</summary>
    [Collection("NisConsole")]
    public class NisConsoleTests
    {
        private readonly NisConsoleFixture fixture;

        /// <summary>
        /// xUnit supplies the fixture of the "NisConsole" collection, so the console, the registry
        /// and anything published earlier stay in place from one test to the next.
        /// </summary>
        public NisConsoleTests(NisConsoleFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>
        /// JObject.Parse throws on an HTML page or malformed text, so a wrong kind of answer fails
        /// the test at this point.
        /// </summary>
        private static JObject Answer(string json)
        {
            return JObject.Parse(json);
        }

        private static void Succeeded(string json)
        {
            // The (bool) cast throws when "success" is missing, because the indexer then yields
            // null. The raw answer is passed as the failure message so the server's reply shows in
            // the test output.
            Assert.True((bool)Answer(json)["success"], json);
        }

        /// <summary>
        /// Returns the last task read, whether it finished, failed, was canceled or is still
        /// running after the deadline, so callers must assert on Status themselves.
        /// </summary>
        private NIS_Task WaitFor(string taskId)
        {
            var nis = fixture.Nis();
            var watch = Stopwatch.StartNew();
            NIS_Task task;
            // The task is fetched before the time check. A task that finishes after 1.2 s is read
            // three times (0, 0.5 and 1.0 s still running, then finished), and one last fetch past
            // two minutes can still return tsRunning.
            while ((task = nis.GetTaskByID(fixture.Admin.SessionId, taskId)).Status == TaskStatus.tsRunning && watch.Elapsed < TimeSpan.FromMinutes(2))
                Thread.Sleep(500);
            return task;
        }

        [Fact]
        public void ProductsAndExtensionsOfTheLocalRegistryAreListedApart()
        {
            var product = fixture.Publish("NcListedProduct", true);
            var extension = fixture.Publish("NcListedExtension", false);
            var browser = fixture.Browser();

            // With isCloud=false, melnotroUpdate=true must list the product but not the extension,
            // and melnotroUpdate=false must list the extension.
            var products = browser.Send("GET", "Nis/ProductsExtensions?melnotroUpdate=true&isCloud=false");
            Assert.Contains(product.Guid, products);
            Assert.DoesNotContain(extension.Guid, products);
            Assert.Contains(extension.Guid, browser.Send("GET", "Nis/ProductsExtensions?melnotroUpdate=false&isCloud=false"));
        }

        [Fact]
        public void CloudSignInShowsTheCloudCatalogAndItsUserUntilSignOut()
        {
            var extension = fixture.Publish("NcCloudExtension", false);
            var browser = fixture.Browser();
            // The save with "wrong" must be refused. Both "success" and "resultCode" are read as
            // booleans, so the cast throws if the answer lacks either of them.
            var refused = Answer(fixture.SaveSettings(browser, "wrong"));
            Assert.False((bool)refused["success"]);
            Assert.False((bool)refused["resultCode"]);

            Succeeded(fixture.SaveSettings(browser));
            var cloud = browser.Send("GET", "Nis/ProductsExtensions?melnotroUpdate=false&isCloud=true");
            // After a successful save, the cloud listing must name the signed-in user as well as
            // the newly published extension.
            Assert.Contains(NisConsoleFixture.CloudUser, cloud);
            Assert.Contains(extension.Guid, cloud);

            // Signing out leaves the shared console signed out. Tests that need the cloud sign in
            // again through SaveSettings.
            Succeeded(browser.Send("POST", "Account/LogoutCloud"));
        }

        [Fact]
        public void SettingsAreSavedAndShown()
        {
            var browser = fixture.Browser();
            Succeeded(fixture.SaveSettings(browser, interval: 45));

            var settings = browser.Send("GET", "Nis/Settings");
            Assert.Contains("value=\"45\"", settings);
            Assert.Contains("value=\"" + NisConsoleFixture.CloudUser + "\"", settings);
            // The interval must reach the NIS service itself, not just the rendered settings page.
            Assert.Equal(45, fixture.Nis().GetAutoUpdateCheckInterval(fixture.Admin.SessionId));
        }

        [Fact]
        public void PackagingTaskIsListedInTheLogWithItsPackage()
        {
            var version = fixture.Publish("NcPackaged", false);
            var browser = fixture.Browser();
            Succeeded(fixture.SaveSettings(browser));

            // productVersions is a comma-separated list, and the start must succeed even with the
            // trailing comma, which leaves an empty last entry. isCloud=0 packages from the local
            // registry.
            var started = Answer(browser.Send("POST", "Nis/StartAction", form: "actionName=Package&isCloud=0&productVersions=" + version.Guid + ","));
            Assert.True((bool)started["success"], started.ToString());
            // GetTaskByID is typed as NIS_Task. The cast throws InvalidCastException unless the
            // packaging task is returned as NIS_PackagingTask, which carries PackageGuid.
            var task = (NIS_PackagingTask)WaitFor((string)started["taskId"]);
            Assert.True(task.Status == TaskStatus.tsFinished, task.ErrorMsg);

            // The link of 024's download endpoint beside NISServiceUrl.
            var log = browser.Send("GET", "Nis/Log");
            Assert.Contains("href=\"http://localhost:9775/nis/api/downloadPackage?packageGuid=" + task.PackageGuid + "\"", log);
            // Beyond the link, the package must actually download from the service with a
            // non-empty body.
            Assert.NotEmpty(new WebClient().DownloadData("http://localhost:9775/nis/api/downloadPackage?packageGuid=" + task.PackageGuid));
        }

        [Fact]
        public void StopActionCancelsAnAcquiringTask()
        {
            var version = fixture.Publish("NcAcquired", false);
            var browser = fixture.Browser();
            Succeeded(fixture.SaveSettings(browser));

            // isCloud=1 starts the acquisition from the cloud, and the returned taskId is what
            // StopAction and WaitFor use.
            var started = Answer(browser.Send("POST", "Nis/StartAction", form: "actionName=Acquire&isCloud=1&productVersions=" + version.Guid));
            Assert.True((bool)started["success"], started.ToString());
            // Concatenating the JToken uses its string value without JSON quotes, so the form
            // carries the bare task id.
            Succeeded(browser.Send("POST", "Nis/StopAction", form: "taskGuid=" + started["taskId"]));

            Assert.Equal(TaskStatus.tsCanceled, WaitFor((string)started["taskId"]).Status);
            // After the cancel, a start with actionName "package" (lower case, unlike "Package"
            // above) is expected to be refused.
            Assert.False((bool)Answer(browser.Send("POST", "Nis/StartAction", form: "actionName=package&isCloud=0&productVersions=" + version.Guid))["success"]);
        }

        [Fact]
        public void DeletedProductVersionLeavesTheRegistry()
        {
            var version = fixture.Publish("NcDeleted", false);
            var browser = fixture.Browser();
            Assert.Contains(version.Guid, browser.Send("GET", "Nis/ProductsExtensions?melnotroUpdate=false&isCloud=false"));

            // Removing the version through the console must also remove it from the registry
            // listing read in the next step.
            Succeeded(browser.Send("POST", "Nis/DeleteProductVersions", form: "productVersionGuids=" + version.Guid));

            Assert.DoesNotContain(version.Guid, browser.Send("GET", "Nis/ProductsExtensions?melnotroUpdate=false&isCloud=false"));
        }

        [Fact]
        public void DeploymentConfigurationIsCreatedEditedDownloadedAndRemoved()
        {
            var version = fixture.Publish("NcDeployed", true);
            var browser = fixture.Browser();
            var features = browser.Send("GET", "Nis/GetInstallationFeatures?productGuid=" + version.Guid);
            // The features page of a freshly published product marks Main as selected and also
            // offers Docs.
            Assert.Contains("data-selected=\"Main\"", features);
            Assert.Contains("Docs", features);

            // LicenseActivationCodes holds an empty entry between A and B. The edit page later
            // shows "A,B", so empty codes are dropped when the configuration is stored.
            string form = "ConfigurationName=NcDeployment&ProductGuid=" + version.ProductGuid + "&ProductVersionGuid=" + version.Guid
                          + "&ConfigurationUserName=installer&ConfigurationPassword=pw&LicenseActivationCodes=A,,B&ProductFeatures=Main,Docs";
            Succeeded(browser.Send("POST", "Nis/CreateDeploymentSave", form: form));
            // Posting the same form again, with no ConfigurationId, is refused, so the same
            // configuration cannot be created twice.
            Assert.False((bool)Answer(browser.Send("POST", "Nis/CreateDeploymentSave", form: form))["success"]);
            // Takes the id from the first data-id attribute on the list page. If nothing matches,
            // Groups[1].Value is an empty string.
            var id = Regex.Match(browser.Send("GET", "Nis/DeploymentConfigurations"), "data-id=\"([^\"]+)\"").Groups[1].Value;
            Assert.Contains("value=\"A,B\"", browser.Send("GET", "Nis/CreateEditDeployment?configId=" + id));

            // Adding ConfigurationId turns the save into an edit of the existing configuration,
            // here renaming it to NcDeployment2.
            Succeeded(browser.Send("POST", "Nis/CreateDeploymentSave", form: form.Replace("NcDeployment", "NcDeployment2") + "&ConfigurationId=" + id));
            Assert.Contains("NcDeployment2", browser.Send("GET", "Nis/DeploymentConfigurations"));
            var msi = new WebClient();
            // A fresh WebClient does not share the browser's session, so the admin session id is
            // sent by hand in the ALU_SID_1 cookie.
            msi.Headers.Add(HttpRequestHeader.Cookie, "ALU_SID_1=" + fixture.Admin.SessionId);
            Assert.NotEmpty(msi.DownloadData("http://localhost:9774/nisconsole/Nis/DownloadDeployment?guid=" + id));
            Assert.Equal("application/x-msi", msi.ResponseHeaders[HttpResponseHeader.ContentType]);

            // Removing by guid must take the renamed configuration off the list.
            Succeeded(browser.Send("POST", "Nis/RemoveDeployment", form: "guid=" + id));
            Assert.DoesNotContain("NcDeployment2", browser.Send("GET", "Nis/DeploymentConfigurations"));
        }

        [Fact]
        public void AutomaticUpdatesAreAddedAndRemoved()
        {
            var version = fixture.Publish("NcAutoUpdated", true);
            var browser = fixture.Browser();
            Succeeded(fixture.SaveSettings(browser));
            // The create page offers products that have no automatic update yet. Once the product
            // is added, it must disappear from that page.
            Assert.Contains("NcAutoUpdated", browser.Send("GET", "Nis/CreateAutoUpdate"));

            Succeeded(browser.Send("POST", "Nis/CreateAutoUpdateSave", form: "productExtensionGuids=" + version.ProductGuid));
            // GetAutoUpdateProducts is searched as a single string for the product name. The add
            // must reach the NIS service, not just the console pages.
            Assert.Contains("NcAutoUpdated", fixture.Nis().GetAutoUpdateProducts(fixture.Admin.SessionId));
            Assert.Contains("NcAutoUpdated", browser.Send("GET", "Nis/UpdatesAuto"));
            Assert.DoesNotContain("NcAutoUpdated", browser.Send("GET", "Nis/CreateAutoUpdate"));

            Succeeded(browser.Send("POST", "Nis/RemoveAutoUpdate", form: "guids=" + version.ProductGuid));
            Assert.DoesNotContain("NcAutoUpdated", browser.Send("GET", "Nis/UpdatesAuto"));
            // Removing a random, unknown guid must be refused rather than silently succeed.
            Assert.False((bool)Answer(browser.Send("POST", "Nis/RemoveAutoUpdate", form: "guids=" + Guid.NewGuid()))["success"]);
        }

        [Fact]
        public void ManualUpdatesListLocalProductsFoundInTheCloud()
        {
            fixture.Publish("NcManualUpdate", true);
            var browser = fixture.Browser();
            Succeeded(fixture.SaveSettings(browser));

            // The manual updates page lists local products found in the cloud as "name version".
            var updates = browser.Send("GET", "Nis/UpdatesManual");
            Assert.Contains("NcManualUpdate 1.0.0.0", updates);
        }

        /// <summary>
        /// Calls the console's static helper directly, with no fixture or browser. The first array
        /// holds the platforms the version was made for, and the second holds the platforms it is
        /// deployed with.
        /// </summary>
        [Fact]
        public void AVersionMadeForAnOlderPlatformMatchesANewerOne()
        {
            // Made for DXP 1.0.5.0, deployed with DXP 2.0.0.0: the major part decides.
            Assert.True(Melnotro.DxpAppServer.NIS.UI.Classes.NISUtils.FindMatch(new[] { new ASR_Platform { Name = "DXP", Value = "1.0.5.0" } },
                new[] { new ASR_Platform { Name = "DXP", Value = "2.0.0.0" } }));
        }
    }
}
