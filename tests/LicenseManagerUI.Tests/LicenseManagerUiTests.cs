/*
 * Drives the licence UI over HTTP the way its pages do, with a Browser from the fixture carrying
 * the admin's session cookie, and reads the JSON replies with Json.NET. Dashboard and
 * single-licence actions wrap their result in success, errorMessage and viewModel, which the
 * helpers check before returning the view model. Every test sees the fixture's one licence, one
 * open lease and one returned lease. Steps the UI refuses (import, release, cloud sync) are
 * checked to leave exactly one licence or lease, and the added group assignment is removed at the
 * end. Usage history relies on aggregation, so it is polled.
 */
using System;
using System.Linq;
using System.Net;
using System.Threading;
using LicenseManager.Crypto;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.Settings.Constants;
using Newtonsoft.Json.Linq;
using UiTests;
using Xunit;

namespace LicenseManagerUI.Tests
{
    /// <summary>
    /// The jobs of the License Manager UI (082) through its pages' calls: api/&lt;action&gt; (AjaxController) and
    /// LicensesUsageDashboard/&lt;action&gt;, signed in with an IDS session as after a sign-in at the Shell.
    /// </summary>
    [Collection("LicenseManagerUI")]
    public class LicenseManagerUiTests
    {
        private const string LicenseId = LicenseManagerUiFixture.LicenseId;
        private readonly LicenseManagerUiFixture fixture;

        public LicenseManagerUiTests(LicenseManagerUiFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>
        /// The extra text is inserted before the closing brace and must start with a comma. For
        /// example, Filter(",\"GroupByDate\":\"Day\"") ends with
        /// "NeedCount":true,"GroupByDate":"Day"}.
        /// </summary>
        private static string Filter(string more = "")
        {
            return "{\"LicenseGuids\":\"" + LicenseId + "\",\"SortOrder\":\"asc\",\"PageIndex\":1,\"PageSize\":10,\"NeedCount\":true" + more + "}";
        }

        /// <summary>
        /// Runs from yesterday to today in yyyy-MM-dd form and is computed again on each read, so
        /// the range covers both of the fixture's leases.
        /// </summary>
        private static string Days => ",\"DateFrom\":\"" + LicenseManagerUiFixture.Yesterday.ToString("yyyy-MM-dd") + "\",\"DateTo\":\"" + DateTime.UtcNow.ToString("yyyy-MM-dd") + "\"";

        /// <summary>The usage history's rows once the aggregation (started by the fixture) has turned yesterday's
        /// returned lease into daily statistics.</summary>
        private static JToken History(Browser browser, string action, string filter)
        {
            JToken history = null;
            // Tries up to 100 times, sleeping 300 ms between tries, until the rows are non-empty.
            // After that it returns the last answer, which may be empty and then fails the
            // caller's Assert.Single.
            for (var i = 0; i < 100 && (history == null || !history.Any()); i++, Thread.Sleep(300))
            {
                var answer = JObject.Parse(browser.Send("POST", action, filter));
                Assert.True((bool)answer["success"], (string)answer["errorMessage"]);
                history = answer["viewModel"]["UsageHistory"];
            }
            return history;
        }

        private static JToken ViewModel(Browser browser, string action, string json)
        {
            var answer = JObject.Parse(browser.Send("POST", action, json));
            Assert.True((bool)answer["success"], (string)answer["errorMessage"]);
            return answer["viewModel"];
        }

        [Fact]
        public void TheLicencesAreListedWithTheirSeatsInUseAndTheirActiveLeases()
        {
            var browser = fixture.Browser();

            // Passing the licence id as expandedLicenseId puts that licence's leases into its
            // entry.
            var licence = JObject.Parse(browser.Send("POST", "api/GetLicenses?expandedLicenseId=" + LicenseId))["Licenses"].Single(l => (string)l["Id"] == LicenseId);

            Assert.Equal("Melnotro Vault UI", (string)licence["ProductName"]);
            // Seats in use over the user count: one active lease out of 5.
            Assert.Equal("1 / 5", (string)licence["UserCount"]);
            Assert.True((bool)licence["HaveActiveLeases"]);
            Assert.Equal(1, (int)licence["CanBeReleased"]); // a Vault seat ends with its user's session
            // Only the lease that is still open is listed.
            var lease = Assert.Single(licence["Leases"]);
            Assert.Equal(fixture.Admin.User.UserId, (string)lease["ContactId"]);
            Assert.Equal("system", (string)lease["ContactName"]);
        }

        [Fact]
        public void ALicenceFileIsRefusedAsItCannotBeVerified()
        {
            var browser = fixture.Browser();
            var file = new LeasedLicenseTorbetor();
            file.SetParameters("3001", "AC-3001", 1, "Test", 1, true, false, true, true, false, 5, true, true, null, null,
                null, "Commercial", "Melnotro Vault Import", LeasedLicense.VaultProductLineGuid, 1, "Feature.A", "",
                Guid.NewGuid().ToString().ToUpper(), "", "", "", "", null);

            // The import is refused with status 500 and the message in the body. The licence list
            // must still hold only the fixture's licence.
            var answer = browser.Send("POST", "api/ImportLicense", new JObject { ["EncryptedLeasedLicense"] = file.ToString() }.ToString());

            Assert.Equal(HttpStatusCode.InternalServerError, browser.Status);
            Assert.Contains("Failed to import license: Lease verification failed.", answer);
            Assert.Single(JObject.Parse(browser.Send("POST", "api/GetLicenses?expandedLicenseId="))["Licenses"]);
        }

        [Fact]
        public void SeatsAreAssignedToGroupsWithinTheLicenceAndRemoved()
        {
            var browser = fixture.Browser();
            var ids = new IDSClient(AppsServerConfigWrapper.Instance.IndetityServiceUrl) { SessionID = fixture.Admin.SessionId };
            // CreateGroup returns the new group's id, which is sent as GroupId.
            var designers = ids.CreateGroup("Designers");

            // NoContent means the assignment was saved and no body was returned.
            browser.Send("POST", "api/AddOrUpdateLicenseAssignment", "{\"LicenseId\":\"" + LicenseId + "\",\"GroupId\":\"" + designers + "\",\"SeatsCount\":3,\"AllowRoaming\":true}");
            Assert.Equal(HttpStatusCode.NoContent, browser.Status);
            var tooMany = browser.Send("POST", "api/AddOrUpdateLicenseAssignment", "{\"LicenseId\":\"" + LicenseId + "\",\"GroupId\":\"" + designers + "\",\"SeatsCount\":6}");
            Assert.Contains("Exceeded count of available seats.", tooMany);

            var list = JObject.Parse(browser.Send("GET", "api/GetLicenseGroupAssignments?licenseId=" + LicenseId))["Assignments"];
            Assert.Contains(list["Groups"], g => (string)g["Name"] == "Designers");
            var assigned = list["AssignmentList"].Single(a => (string)a["GroupName"] == "Designers");
            Assert.Equal(3, (int)assigned["SeatsCount"]);
            Assert.True((bool)assigned["AllowRoaming"]);
            // The fixture's assignment is listed under the group name resolved for its id.
            Assert.Equal("All Users", (string)list["AssignmentList"].Single(a => (string)a["GroupId"] == LicenseManagerUiFixture.AllUsers)["GroupName"]);
            var allUsers = JObject.Parse(browser.Send("GET", "api/GetGroupAssignments?groupId=" + LicenseManagerUiFixture.AllUsers))["Assignments"];
            // The group holds one assignment, and that assignment has exactly one active lease.
            Assert.Equal(1, (int)Assert.Single(allUsers["Assignments"])["LeasesCount"]);
            Assert.Contains("system", allUsers["UserNames"].Values<string>());
            Assert.Equal("Melnotro Vault UI", (string)Assert.Single(JArray.Parse(browser.Send("GET", "api/GetPermissionSets")))["Name"]);

            // The reply is not checked; the list read next confirms the removal.
            browser.Send("GET", "api/RemoveLicenseAssignment?licenseAssignmentId=" + (string)assigned["Id"]);
            list = JObject.Parse(browser.Send("GET", "api/GetLicenseGroupAssignments?licenseId=" + LicenseId))["Assignments"];
            Assert.DoesNotContain(list["AssignmentList"], a => (string)a["GroupName"] == "Designers");
        }

        [Fact]
        public void AVaultLeaseIsNotReleasedButItsUsersSessionIsKilled()
        {
            var browser = fixture.Browser();
            // The only lease returned is the open one.
            var lease = (string)JArray.Parse(browser.Send("GET", "api/GetLicenseLeases?licenseId=" + LicenseId)).Single()["Id"];

            // Force release is refused with status 500, and the lease stays in place, as the next
            // line checks.
            var refused = browser.Send("POST", "api/ForceReleaseLicenseLease?licenseLeaseId=" + lease);
            Assert.Equal(HttpStatusCode.InternalServerError, browser.Status);
            Assert.Contains("You cannot release a Vault license.", refused);
            Assert.Single(JArray.Parse(browser.Send("GET", "api/GetLicenseLeases?licenseId=" + LicenseId)));

            // Creates a user in the default account with an MD5-hashed password, then signs that
            // user in to obtain a session that can be ended.
            var user = new IDSUser { UserName = "kim", FirstName = "Kim", LastName = "Tester", Email = "kim@localhost", AccountId = UiFixture.DefaultAccountGuid };
            user.SetParameterValue("Password", Utils.GetMd5Hash("pw"));
            var kim = new IDSClient(AppsServerConfigWrapper.Instance.IndetityServiceUrl) { SessionID = fixture.Admin.SessionId }.AddUser(user);
            var session = new IDSClient(AppsServerConfigWrapper.Instance.IndetityServiceUrl).Login("kim", "pw", false).SessionId;
            Assert.Contains(JArray.Parse(browser.Send("GET", "api/GetUsers")), u => (string)u["Name"] == "kim");

            // KillSession is addressed by user id, not by session.
            browser.Send("POST", "api/KillSession?userId=" + kim);

            // Assert.NotNull inside ThrowsAny makes the test pass whether ValidateSession throws
            // or returns null for the ended session.
            Assert.ThrowsAny<Exception>(() => Assert.NotNull(new IDSClient(AppsServerConfigWrapper.Instance.IndetityServiceUrl).ValidateSession(session, false)));
        }

        [Fact]
        public void UsersAndGroupsAreListedAndSearched()
        {
            var browser = fixture.Browser();

            Assert.Contains(JArray.Parse(browser.Send("GET", "api/GetGroups")), g => (string)g["Name"] == "All Users");
            Assert.Contains(JArray.Parse(browser.Send("GET", "api/GetGroupsList")), g => (string)g["Name"] == "All Users" && (int)g["MemberCount"] >= 1);
            // The dashboard search results use the lower-case keys id and text. The query text
            // "sys" finds the system user, and "vault" finds only the seeded licence.
            Assert.Contains(JArray.Parse(browser.Send("GET", "LicensesUsageDashboard/SearchUsers?q=sys")), u => (string)u["id"] == fixture.Admin.User.UserId);
            Assert.Contains(JArray.Parse(browser.Send("GET", "LicensesUsageDashboard/SearchGroups?q=admin")), g => (string)g["text"] == "Administrators");
            Assert.Equal(LicenseId, (string)Assert.Single(JArray.Parse(browser.Send("GET", "LicensesUsageDashboard/GetLicenses?q=vault")))["id"]);
        }

        [Fact]
        public void CloudLicencesAreRefused()
        {
            var browser = fixture.Browser();

            // With no cloud account set, the call fails with status 500 and this message.
            Assert.Contains("Melnotro cloud account not configured.", browser.Send("POST", "api/GetCloudLicenses"));
            Assert.Equal(HttpStatusCode.InternalServerError, browser.Status);

            // Stores the credentials and returns NoContent. The settings read below confirms that
            // RemoteUser was saved.
            browser.Send("POST", "api/CloudLogin", "{\"RemoteUser\":\"system\",\"RemotePassword\":\"system\"}");
            Assert.Equal(HttpStatusCode.NoContent, browser.Status);
            var settings = new SettingsClient(AppsServerConfigWrapper.Instance.SettingsServiceUrl, fixture.Admin.SessionId);
            Assert.Equal("system", settings.GetSettings(AutoUpdate.RemoteUser)[AutoUpdate.RemoteUser]); // stored through NIS
            // Even with credentials stored, sync and listing still return status 500. The licence
            // list afterwards must still hold only one entry.
            browser.Send("POST", "api/SyncCloudLicenses", "[\"" + Guid.NewGuid() + "\"]");
            Assert.Equal(HttpStatusCode.InternalServerError, browser.Status);
            Assert.Contains("The maker's cloud service is not available here", browser.Send("POST", "api/GetCloudLicenses"));
            Assert.Equal(HttpStatusCode.InternalServerError, browser.Status);
            Assert.Single(JObject.Parse(browser.Send("POST", "api/GetLicenses?expandedLicenseId="))["Licenses"]);
        }

        [Fact]
        public void TheRealTimeDashboardShowsTheSessionInUse()
        {
            var browser = fixture.Browser();
            // The view action returns its markup in "view".
            Assert.Contains("Real-time usage", (string)JObject.Parse(browser.Send("POST", "LicensesUsageDashboard/GetRealTimeView"))["view"]);

            // The filter selects the seeded licence, which gives one usage entry with its single
            // active session.
            var answer = JObject.Parse(browser.Send("POST", "LicensesUsageDashboard/GetRealTimeUsage", Filter()));

            Assert.True((bool)answer["success"], (string)answer["errorMessage"]);
            var usage = Assert.Single(answer["viewModel"]["Usages"]);
            Assert.Equal(1, (int)usage["ActiveSessions"]);
            Assert.Equal(5, (int)usage["LicenseInfo"]["UserCount"]);
            Assert.Equal(1, (int)usage["LicenseInfo"]["CanBeReleased"]);
        }

        [Fact]
        public void TheRealTimeDashboardNeedsNoSortOrder()
        {
            // Sends SortOrder as JSON null, and the call must still succeed.
            var answer = JObject.Parse(fixture.Browser().Send("POST", "LicensesUsageDashboard/GetRealTimeUsage", Filter().Replace("\"asc\"", "null")));

            Assert.True((bool)answer["success"], (string)answer["errorMessage"]);
            Assert.Single(answer["viewModel"]["Usages"]);
        }

        [Fact]
        public void TheUsageHistoryUsageLogAndLeasesLogReadTheDatabase()
        {
            var browser = fixture.Browser();
            var days = Days;
            foreach (var view in new[] { "GetUsageHistoryView", "GetUsageLogView", "GetLeasesLogView" })
                Assert.True((bool)JObject.Parse(browser.Send("POST", "LicensesUsageDashboard/" + view))["success"], view);

            var log = JObject.Parse(browser.Send("POST", "LicensesUsageDashboard/GetUsageLog", Filter(days + ",\"SortFields\":\"StartTime\"")));
            Assert.True((bool)log["success"], (string)log["errorMessage"]);
            Assert.Equal(1, (int)log["viewModel"]["UsageCount"]); // the returned lease; the one in use is not complete yet
            Assert.All(log["viewModel"]["UsageLog"], u => Assert.Equal(fixture.Admin.User.UserId, (string)u["UserInfo"]["GUID"]));
            Assert.Equal("1.0.0", (string)log["viewModel"]["UsageLog"][0]["ADVersion"]); // the Vault's version of LocalVault.ini [Products]

            var leases = JObject.Parse(browser.Send("POST", "LicensesUsageDashboard/GetLeasesLog", Filter(days)));
            Assert.True((bool)leases["success"], (string)leases["errorMessage"]);
            // Three events: two leases taken and one of them returned.
            Assert.Equal(3, (int)leases["viewModel"]["LeaseEventsCount"]);

            // Polls until aggregation has written the daily row. The lease of 2.5 hours, from
            // 10:00 to 12:30, appears as "2 hours".
            var day = Assert.Single(History(browser, "LicensesUsageDashboard/GetUsageInPeriod", Filter(days + ",\"GroupByDate\":\"Day\"")));
            Assert.Equal("2 hours", (string)day["UsedTime"]);
            Assert.Equal("Melnotro Vault UI", (string)day["LicenseInfo"]["PermissionSet"]["Name"]);
        }

        [Fact]
        public void TheSingleLicenceViewsShowItsInformationAndUsage()
        {
            var browser = fixture.Browser();
            // The single-licence actions take only the licence GUID.
            var licence = "{\"licenseGuid\":\"" + LicenseId + "\"}";

            var info = ViewModel(browser, "LicenseUsage/GetGeneralInfo", licence)["LicenseInfo"];
            Assert.Equal(5, (int)info["UserCount"]);
            // The seeded licence has no expiration date, so it shows as "Infinite".
            Assert.Equal("Infinite", (string)info["ExpirationDate"]);
            var realTime = ViewModel(browser, "LicenseUsage/GetRealTimeUsage", licence)["RealTimeUsage"];
            Assert.Equal(1, (int)realTime["ActiveSessions"]);
            Assert.Equal(fixture.Admin.User.UserId, (string)Assert.Single(realTime["UserGroupUsage"])["IdsUser"]["GUID"]);

            // One row per month, and the row's month is yesterday's month. When yesterday and
            // today fall in different months, only yesterday has usage, so a single row is still
            // expected.
            var month = Assert.Single(History(browser, "LicenseUsage/GetUsageHistory", Filter(Days)));
            Assert.Equal(LicenseManagerUiFixture.Yesterday.Month, (int)month["Month"]);
            Assert.Equal("2 hours", (string)month["UsedTime"]);
            // Only the returned lease appears in the usage log. The leases log holds the same
            // three events as the dashboard's.
            Assert.Single(ViewModel(browser, "LicenseUsage/GetUsageLog", Filter(Days + ",\"SortFields\":\"StartTime\""))["UsageLog"]);
            Assert.Equal(3, (int)ViewModel(browser, "LicenseUsage/GetLeasesLog", Filter(Days))["LeaseEventsCount"]);
        }
    }
}
