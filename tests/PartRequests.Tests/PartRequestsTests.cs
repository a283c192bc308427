/*
 * Hosts the part-requests web application through UiFixture together with a settings service, and
 * serves the tasks and vault folders as two more sites. All of these are shared by every test
 * class in the "PartRequests" collection. The settings service answers only the librarians-role
 * key, returning the Administrators constant, so the logged-in admin counts as a librarian and
 * other users do not. Tests post JSON to the api/ actions with Browser.Send and read the replies
 * as JObjects, often saving a request and then reading it back to check what was stored.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.Transactions;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.SettingsServiceProxy;
using Melnotro.Sdk.DxpAppServer.TasksServiceProxy;
using Newtonsoft.Json.Linq;
using UiTests;
using Xunit;

namespace PartRequests.Tests
{
    /// <summary>
    /// Part requests (083) at /partrequestsmanagement with IDS and the Tasks and Vault stand-ins; a Settings service
    /// that names the Administrators role the librarians (TASK.PartRequest.LibrariansRoleGuid).
    /// </summary>
    public class PartRequestsFixture : UiFixture
    {
        /// <summary>
        /// The value GetSetting returns for the librarians-role key; the admin session counts as a
        /// librarian only through this answer.
        /// </summary>
        public const string Administrators = "36a485a4-5620-4a58-889a-89a8b94b7793";

        private readonly ServiceHost librarians;
        private readonly Cassini.Server tasks, vault;

        public PartRequestsFixture() : base("083_MelnotroDxpAppServerPartRequests", "partrequestsmanagement", 9752)
        {
            // The endpoint's relative address is empty, so clients reach it at the configured
            // settings URL itself.
            librarians = new ServiceHost(typeof(LibrarianSettings), new Uri(AppsServerConfigWrapper.Instance.SettingsServiceUrl));
            librarians.AddServiceEndpoint(typeof(ISettingsService), new BasicHttpBinding(), "");
            librarians.Open();
            tasks = Site("stubs/Tasks", "tasks", 9753, "Svn/hooks");
            vault = Site("stubs/Vault", "vault", 9754, "Svn/hooks");
        }

        public Browser Browser(string sessionId = null)
        {
            // Without a session ID the browser acts as the fixture's admin, which the librarian
            // tests depend on.
            return new Browser("http://localhost:9752/partrequestsmanagement/", sessionId ?? Admin.SessionId);
        }

        /// <summary>
        /// Stops the sites and the settings host before base.Dispose, the reverse of the order the
        /// constructor opened them.
        /// </summary>
        public override void Dispose()
        {
            vault.Stop();
            tasks.Stop();
            librarians.Close();
            base.Dispose();
        }

        /// <summary>
        /// Single makes one LibrarianSettings instance answer every call; it keeps no state.
        /// </summary>
        [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
        private class LibrarianSettings : ISettingsService
        {
            public void SetSettings(string sessionId, DictionaryOfSetting settings) { }

            public DictionaryOfSetting GetSettings(string sessionId, ArrayOfString settingsName) { return new DictionaryOfSetting(); }

            public void SetSetting(string sessionId, string settingName, string settingValue) { }

            public string GetSetting(string sessionId, string settingName)
            {
                // Any other setting name gets null, so only the librarians role is configured.
                return settingName == "TASK.PartRequest.LibrariansRoleGuid" ? Administrators : null;
            }
        }
    }

    [CollectionDefinition("PartRequests")]
    public class PartRequestsCollection : ICollectionFixture<PartRequestsFixture>
    {
    }

    [Collection("PartRequests")]
    public class PartRequestsTests
    {
        private readonly PartRequestsFixture fixture;

        public PartRequestsTests(PartRequestsFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>
        /// JObject.Parse throws if the reply is not a JSON object, which fails the calling test.
        /// </summary>
        private static JObject Call(Browser browser, string action, string json)
        {
            return JObject.Parse(browser.Send("POST", "api/" + action, json));
        }

        /// <summary>A new request saved with the given fields (and no attachments unless given).</summary>
        private static JToken Save(Browser browser, string fields)
        {
            // Fields are appended after an empty Attachments entry, so a caller passing its own
            // Attachments adds a second key, and the create-and-edit test expects that second list
            // to be the one stored.
            var saved = Call(browser, "SaveTask", "{\"Attachments\":[]," + fields + "}");
            // On failure, the server's Message becomes the assertion message.
            Assert.True((bool)saved["Status"], (string)saved["Message"]);
            return saved["Task"];
        }

        /// <summary>
        /// Always asks for the first page of ten; total is the server's count of all matches, not
        /// the length of Items.
        /// </summary>
        private static JArray Search(Browser browser, string filter, out int total)
        {
            var found = Call(browser, "GetTasks", "{\"PageIndex\":0,\"PageSize\":10," + filter + "}");
            total = (int)found["TotalItems"];
            return (JArray)found["Items"];
        }

        [Fact]
        public void RequestsAreSearchedPagedSortedAndFiltered()
        {
            var browser = fixture.Browser();
            Assert.Contains("Part Requests", browser.Send("GET", ""));
            foreach (var name in new[] { "search-b", "search-c", "search-a" })
                Save(browser, "\"Description\":\"" + name + "\",\"Manufacturer\":\"" + (name == "search-c" ? "Acme" : "Other") + "\"");

            // Sorted ascending, the three descriptions are a, b, c; with two per page, page 0
            // holds a and b, so page 1 holds only search-c, while TotalItems still counts all
            // three.
            var page = Call(browser, "GetTasks", "{\"PageIndex\":1,\"PageSize\":2,\"SortField\":\"Description\",\"SortDirection\":\"asc\",\"Description\":\"search-\"}");
            Assert.Equal(3, (int)page["TotalItems"]);
            Assert.Equal("search-c", (string)page["Items"].Single()["Description"]);
            int total;
            // The filter "acme" finds the request saved as "Acme", so the manufacturer filter is
            // expected to ignore case.
            Assert.Equal("search-c", (string)Search(browser, "\"Description\":\"search-\",\"Manufacturer\":\"acme\"", out total).Single()["Description"]);
        }

        [Fact]
        public void ARequestIsCreatedEditedAndSaved()
        {
            var browser = fixture.Browser();
            // AddTask returns an unsaved blank request, with no Guid until SaveTask assigns one.
            Assert.Null((string)Call(browser, "AddTask", "null")["Task"]["Guid"]);
            var guid = (string)Save(browser, "\"Description\":\"resistor\",\"RequiredToDate\":\"2027-01-05\",\"Manufacturer\":\"Acme\"," +
                "\"Parameters\":[{\"Key\":\"Link\",\"Value\":\"http://example.org/r\"}],\"Parts\":[{\"Guid\":\"P1\",\"Hrid\":\"R-1\"}]," +
                "\"Attachments\":[{\"Guid\":\"A1\",\"Hrid\":\"sheet.pdf\",\"New\":true}],\"AssigneeGuid\":\"" + fixture.Admin.User.UserId + "\"")["Guid"];

            var stored = Call(browser, "EditTask", "\"" + guid + "\"")["Task"];
            Assert.StartsWith("PR-", (string)stored["Hrid"]);
            Assert.Equal("2027-01-05", (string)stored["RequiredToDate"]);
            Assert.Equal("http://example.org/r", (string)stored["Parameters"].Single()["Value"]);
            Assert.Equal("R-1", (string)stored["Parts"].Single()["Hrid"]);
            Assert.Equal("A1", (string)stored["Attachments"].Single()["Guid"]);
            Assert.Equal(fixture.Admin.User.UserId, (string)stored["AssigneeGuid"]);

            // The read-back task is edited and sent back whole: Remove marks the attachment for
            // deletion, an empty Parts array drops the parts, and an empty AssigneeGuid clears the
            // assignee.
            stored["Description"] = "resistor 10k";
            stored["Attachments"][0]["Remove"] = true;
            stored["Parts"] = new JArray();
            stored["AssigneeGuid"] = "";
            Assert.True((bool)Call(browser, "SaveTask", stored.ToString())["Status"]);
            var saved = Call(browser, "EditTask", "\"" + guid + "\"")["Task"];
            Assert.Equal("resistor 10k", (string)saved["Description"]);
            Assert.Empty(saved["Attachments"]);
            Assert.Empty(saved["Parts"]);
            // The cleared assignee may come back as null or as an empty string; either passes.
            Assert.True(string.IsNullOrEmpty((string)saved["AssigneeGuid"]));
        }

        [Fact]
        public void DetailsShowTheRequestItsHistoryAndComments()
        {
            var browser = fixture.Browser();
            var task = Save(browser, "\"Description\":\"capacitor\"");
            var guid = (string)task["Guid"];
            Assert.Contains("capacitor", browser.Send("GET", "Tasks/" + guid));
            Assert.True((bool)Call(browser, "GetTask", "\"" + guid + "\"")["CanEdit"]);

            Assert.True((bool)Call(browser, "AddComment", "{\"TaskGuid\":\"" + guid + "\",\"Comment\":\"any 100nF\"}")["Status"]);
            task["Description"] = "capacitor 100nF";
            Call(browser, "SaveTask", task.ToString());
            var history = Call(browser, "GetHistory", "\"" + guid + "\"")["Items"];
            // Three entries for creation, comment and edit, in that order: index 1 carries the
            // comment text and index 2 the field changes with their after-values.
            Assert.Equal(3, history.Count());
            Assert.Equal("any 100nF", (string)history[1]["Message"]);
            Assert.Equal("capacitor 100nF", (string)history[2]["Changes"].Single(c => (string)c["Name"] == "Description")["DataAfter"]);
            // An empty guid yields a reply whose Status is false instead of an empty list.
            Assert.False((bool)Call(browser, "GetHistory", "\"\"")["Status"]);
        }

        [Fact]
        public void OnlyALibrarianAssignsARequestToHimself()
        {
            var browser = fixture.Browser();
            var guid = (string)Save(browser, "\"Description\":\"diode\"")["Guid"];
            // A newly added user whom the test expects not to hold the librarians role, logged in
            // through IDS with the password stored as its MD5 hash.
            var user = new IDSUser { UserName = "dave", FirstName = "Dave", LastName = "Tester", Email = "dave@localhost", AccountId = UiFixture.DefaultAccountGuid };
            user.SetParameterValue("Password", Utils.GetMd5Hash("secret"));
            fixture.Ids().AddUser(user);
            var dave = new IDSClient(AppsServerConfigWrapper.Instance.IndetityServiceUrl).Login("dave", "secret", false);

            // The same request is refused for that user and then assigned by the admin, who is a
            // librarian through the fixture's settings.
            var refused = Call(fixture.Browser(dave.SessionId), "AssignToMe", "\"" + guid + "\"");
            Assert.Equal("You can not assign this task", (string)refused["Message"]);
            var assigned = Call(browser, "AssignToMe", "\"" + guid + "\"");
            Assert.Equal(fixture.Admin.User.UserId, (string)assigned["Task"]["AssigneeGuid"]);
        }

        [Fact]
        public void CustomStatesListAndFilterTheRequests()
        {
            var browser = fixture.Browser();
            // SetCustomStates returns the states with their assigned Ids, which the filters below
            // need.
            var states = new TasksClient(AppsServerConfigWrapper.Instance.TasksServiceUrl) { SessionId = fixture.Admin.SessionId }.SetCustomStates(new[]
            {
                new TaskState { Hrid = "Done", Sorting = 2, StateType = 1 },
                new TaskState { Hrid = "New", Sorting = 1, StateType = 0 }
            });
            var done = states.Single(s => s.Hrid == "Done").Id;
            var listed = Call(browser, "GetStates", "null")["States"].Select(s => (string)s["Value"]);
            // StateType 0 lists under "Opened" and StateType 1 under "Closed", each state indented
            // beneath its group after "All".
            Assert.Equal(new[] { "All", "  Opened", "---- New", "  Closed", "---- Done" }, listed);

            Save(browser, "\"Description\":\"state-closed\",\"TaskStateId\":" + done);
            Save(browser, "\"Description\":\"state-open\"");
            int total;
            Assert.Equal("state-closed", (string)Search(browser, "\"Description\":\"state-\",\"Hash\":\"#state=closed\"", out total).Single()["Description"]);
            // The hash's page=2 does not move the search off its PageIndex 0; only state=opened
            // filters, leaving the one open request.
            Assert.Equal("state-open", (string)Search(browser, "\"Description\":\"state-\",\"Hash\":\"#page=2&state=opened\"", out total).Single()["Description"]);
            // A numeric state Id in the hash selects that exact state, whose Hrid comes back with
            // the item.
            Assert.Equal("Done", (string)Search(browser, "\"Description\":\"state-\",\"Hash\":\"#state=" + done + "\"", out total).Single()["TaskStateHrid"]);
        }

        [Fact]
        public void VaultRevisionsAreListedAsParts()
        {
            var browser = fixture.Browser();
            var revision = Guid.NewGuid().ToString().ToUpperInvariant();
            // Out of the transaction Mono's WCF leaves on the thread that opened the fixture's services.
            using (new TransactionScope(TransactionScopeOption.Suppress))
            using (var connection = AppsServerConfigWrapper.Instance.CreateConnection(false))
            {
                connection.Open();
                var command = connection.CreateCommand();
                // Writes the revision row straight into the database so GetRevisionList has
                // something to find; the values are bound as parameters.
                command.CommandText = "INSERT INTO ALU_ITEMREVISION (GUID, HRID) VALUES (@guid, @hrid)";
                foreach (var value in new[] { new[] { "@guid", revision }, new[] { "@hrid", "RES-10K/A" } })
                {
                    var parameter = command.CreateParameter();
                    parameter.ParameterName = value[0];
                    parameter.Value = value[1];
                    command.Parameters.Add(parameter);
                }
                command.ExecuteNonQuery();
            }

            // The part's Uri is expected to end with the revision's upper-case GUID in a
            // "#Revision/<guid>/Full" fragment.
            var part = Call(browser, "GetRevisionList", "\"" + revision + "\"")["Parts"].Single();
            Assert.Equal("RES-10K/A", (string)part["Hrid"]);
            Assert.EndsWith("#Revision/" + revision + "/Full", (string)part["Uri"]);
            // An empty revision id gives an empty Parts list rather than an error.
            Assert.Empty(Call(browser, "GetRevisionList", "\"\"")["Parts"]);
        }

        [Fact]
        public void TheLibrariansAreTheUsersToAssign()
        {
            // The admin, named "system", is listed although that name does not contain the query
            // "x", so the list is expected to hold the librarians whatever the query.
            var users = JArray.Parse(fixture.Browser().Send("GET", "api/GetUsers?q=x"));
            Assert.Contains(users, u => (string)u["id"] == fixture.Admin.User.UserId && (string)u["name"] == "system");
        }
    }
}
