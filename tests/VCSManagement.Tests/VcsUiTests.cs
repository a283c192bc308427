/*
 * Drives the VCS management site over HTTP as its page script would, with the system user's
 * session cookie, and checks the JSON answers. The tests share one fixture, so the database and
 * data folder are reset once for the collection, and each test uses repository names of its own.
 * Repositories are found in the api/repository list by their HRID. The repair test also changes
 * folders on disk and calls the VCS service, so that records and folders disagree.
 */
using System.IO;
using System.Linq;
using System.Net;
using Melnotro.NetConfiguration.Classes;
using Newtonsoft.Json.Linq;
using UiTests;
using Xunit;

namespace VCSManagement.Tests
{
    /// <summary>The VCS management page and the calls its script makes (api/repository, VcsError, Vcs lookups).</summary>
    [Collection("Vcs")]
    public class VcsUiTests
    {
        private readonly VcsFixture fixture;

        public VcsUiTests(VcsFixture fixture)
        {
            this.fixture = fixture;
        }

        private static JToken Listed(Browser browser, string name)
        {
            // Parses the whole list as a JSON array and returns null when no entry has that HRID,
            // which the deletion check relies on; two entries with one HRID make SingleOrDefault
            // throw.
            return ((JArray)JToken.Parse(browser.Send("GET", "api/repository"))).SingleOrDefault(r => (string)r["HRID"] == name);
        }

        [Fact]
        public void AnExternalRepositoryIsRegisteredEditedAndDeleted()
        {
            var browser = fixture.Browser();
            Assert.Contains("VCS Management", browser.Send("GET", ""));
            Assert.Equal(HttpStatusCode.OK, browser.Status);

            // The POST answer is the stored repository; its GUID addresses the later PUT, GET and
            // DELETE.
            var id = (string)JToken.Parse(browser.Send("POST", "api/repository",
                "{\"HRID\":\"outside\",\"IsExternal\":1,\"URL\":\"svn://example.org/outside\",\"RepositoryUserName\":\"u\",\"RepositoryPassword\":\"p\"}"))["GUID"];
            // The PUT body carries no URL, yet the GET below expects the URL given at creation, so
            // an edit without a URL keeps the stored one.
            browser.Send("PUT", "api/repository/" + id, "{\"GUID\":\"" + id + "\",\"HRID\":\"outside\",\"IsExternal\":1,\"Description\":\"Theirs\"}");

            var edited = JToken.Parse(browser.Send("GET", "api/repository/" + id));
            Assert.Equal("Theirs", (string)edited["Description"]);
            Assert.Equal("svn://example.org/outside", (string)edited["URL"]);
            browser.Send("DELETE", "api/repository/" + id);
            Assert.Null(Listed(browser, "outside"));
        }

        [Fact]
        public void AnExternalRepositorySharedWithEveryoneListsItsShares()
        {
            var browser = fixture.Browser();
            // Loads the page first; any cookies its response sets stay in the browser's container
            // for the API calls.
            browser.Send("GET", "");
            var id = (string)JToken.Parse(browser.Send("POST", "api/repository",
                "{\"HRID\":\"open\",\"IsExternal\":1,\"URL\":\"svn://example.org/open\",\"RepositoryUserName\":\"u\",\"RepositoryPassword\":\"p\"}"))["GUID"];

            // An Id of "*" shares with everyone under the VCS user name guest, which the listing
            // must then show.
            browser.Send("POST", "api/repository/" + id + "/shares", "{\"ShareType\":\"User\",\"Permission\":\"ReadOnly\",\"VcsUserName\":\"guest\",\"ShareIds\":[{\"Id\":\"*\",\"Name\":\"Public\"}]}");

            Assert.Contains("\"VcsUserName\":\"guest\"", browser.Send("GET", "api/repository/" + id + "/shares"));
            Assert.Equal(HttpStatusCode.OK, browser.Status);
        }

        [Fact]
        public void AnInternalRepositoryIsSharedWithAUserAndARole()
        {
            var user = new Melnotro.Sdk.DxpAppServer.IDSUser { UserName = "carol", FirstName = "Carol", LastName = "Tester", Email = "carol@localhost", AccountId = UiFixture.DefaultAccountGuid };
            fixture.Ids().AddUser(user);
            fixture.Ids().CreateGroup("readers");
            var browser = fixture.Browser();
            browser.Send("GET", "");
            var id = (string)JToken.Parse(browser.Send("POST", "api/repository", "{\"HRID\":\"shared\",\"IsExternal\":0}"))["GUID"];

            browser.Send("POST", "api/repository/" + id + "/shares", "{\"ShareType\":\"User\",\"Permission\":\"ReadWrite\",\"ShareIds\":[{\"Id\":\"carol\",\"Name\":\"carol\"}]}");
            browser.Send("POST", "api/repository/" + id + "/shares", "{\"ShareType\":\"Group\",\"Permission\":\"ReadOnly\",\"ShareIds\":[{\"Id\":\"readers\",\"Name\":\"readers\"}]}");
            var shares = browser.Send("GET", "api/repository/" + id + "/shares");
            Assert.Contains("\"Name\":\"carol\"", shares);
            // The group is posted as "readers" but listed with an @ in front of its Id.
            Assert.Contains("\"Id\":\"@readers\"", shares);

            // The user share is removed by its Id in the URL.
            browser.Send("DELETE", "api/repository/" + id + "/shares/carol");
            Assert.DoesNotContain("\"Name\":\"carol\"", browser.Send("GET", "api/repository/" + id + "/shares"));
        }

        [Fact]
        public void AFolderWithoutARecordAndARecordWithoutAFolderAreRepaired()
        {
            var browser = fixture.Browser();
            browser.Send("GET", "");
            Directory.CreateDirectory(Path.Combine(AppsServerConfigWrapper.Instance.GetDataPath("Repository"), "orphan"));
            fixture.Vcs(fixture.Admin.SessionId).CreateRepository("lost");
            Directory.Delete(Path.Combine(AppsServerConfigWrapper.Instance.GetDataPath("Repository"), "lost"), true);
            // A folder with no record is expected in state 2, and a record with no folder in state
            // 1.
            Assert.Equal(2, (int)Listed(browser, "orphan")["RepositoryState"]);
            Assert.Equal(1, (int)Listed(browser, "lost")["RepositoryState"]);

            // The VcsError actions take a form body, not JSON, and answer with a Success flag.
            Assert.Contains("\"Success\":true", browser.Send("POST", "VcsError/CreateDatabaseRecord", form: "repositoryName=orphan"));
            Assert.Contains("\"Success\":true", browser.Send("POST", "VcsError/CreateRepository", form: "repositoryName=lost"));

            // After both repairs, each entry is expected back in state 0.
            Assert.Equal(0, (int)Listed(browser, "orphan")["RepositoryState"]);
            Assert.Equal(0, (int)Listed(browser, "lost")["RepositoryState"]);
        }

        [Fact]
        public void UsersAndRolesAreLookedUpByPartOfTheirName()
        {
            var browser = fixture.Browser();
            browser.Send("GET", "");

            // Lookups match inside names: "yst" must find the system user and "dmin" the
            // Administrators group.
            Assert.Contains("\"UserName\":\"system\"", browser.Send("GET", "Vcs/GetUsersInJsonFormat?q=yst"));
            Assert.Contains("\"GroupName\":\"Administrators\"", browser.Send("GET", "Vcs/GetGroupsInJsonFormat?q=dmin"));
        }
    }
}
