/*
 * Runs end-to-end HTTP tests against the Vault Explorer web application and its two aspect
 * plug-ins. ExplorerFixture is shared by every test in the VaultExplorer collection. It copies the
 * plug-in assemblies, starts a local vault site and the notifications site, and seeds data: two
 * folders, two items, a revision link inserted straight into the database, and a lifecycle change.
 * Each test opens a Browser carrying the admin session and checks the rendered HTML or JSON, and
 * several then read the vault client to confirm what changed on the server. Some tests add data
 * that stays in the shared fixture, so assertions look for specific strings rather than counts.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Transactions;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.VaultServiceProxy;
using Newtonsoft.Json.Linq;
using UiTests;
using Xunit;

namespace VaultExplorer.Tests
{
    /// <summary>
    /// The Vault Explorer (075) at /vaultexplorer with its aspect plug-ins in ../Bin/VaultExplorerPlugins (and bin/, where
    /// loading by name finds them), IDS, the Vault stand-in at /vault and Notifications (085, for the Shell's Stream
    /// actions); a folder tree with an item whose revision uses another item's revision (link "C1") and went from
    /// Planned to Submitted.
    /// </summary>
    public class ExplorerFixture : UiFixture
    {
        /// <summary>
        /// Assembly names of the two aspect plug-ins. Each is copied as name plus .dll and is also
        /// passed as pluginName in query strings, so it must match the dll file name exactly.
        /// </summary>
        public const string Children = "Melnotro.DxpAppServer.VaultExplorer.Plugins.AspectChildren";
        public const string Lifecycle = "Melnotro.DxpAppServer.VaultExplorer.Plugins.AspectLifecycle";
        /// <summary>
        /// Naming scheme and item definition GUIDs given to every item created here. The
        /// header-state test reuses them so its item is built the same way.
        /// </summary>
        public const string Scheme = "A8011D75-58AB-4639-B84E-27828EEE9214", Definition = "008E7217-812B-4589-BA94-4D81F634D04D";

        /// <summary>
        /// Local web servers for the vault service and for notifications, kept so Dispose can stop
        /// them.
        /// </summary>
        private readonly Cassini.Server vault, notifications;

        /// <summary>
        /// The base constructor hosts 075 at /vaultexplorer on port 9717, the same base URL that
        /// Browser() and the login test hard-code.
        /// </summary>
        public ExplorerFixture() : base("075_VaultExplorer", "vaultexplorer", 9717)
        {
            // Plug-ins go under the temp directory's Bin/VaultExplorerPlugins. The overwrite flag
            // replaces copies left there by an earlier run.
            var plugins = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "Bin", "VaultExplorerPlugins")).FullName;
            foreach (var plugin in new[] { Children, Lifecycle })
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, plugin + ".dll"), Path.Combine(plugins, plugin + ".dll"), true);

            // A fresh GUID-named directory keeps this run's vault site separate, so the File.Copy
            // calls below without overwrite never meet existing files.
            var site = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "vault-tests-" + Guid.NewGuid().ToString("N"))).FullName;
            File.Copy(Path.Combine(RepositoryRoot(), "stubs", "Vault", "Web.config"), Path.Combine(site, "Web.config"));
            var bin = Directory.CreateDirectory(Path.Combine(site, "bin")).FullName;
            // Every test-output dll except the xunit ones goes into the vault site's bin, so the
            // hosted service loads the same assemblies as the tests.
            foreach (var dll in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll").Where(d => !Path.GetFileName(d).StartsWith("xunit")))
                File.Copy(dll, Path.Combine(bin, Path.GetFileName(dll)));
            vault = new Cassini.Server(9718, "/vault", site);
            vault.Start();
            // Kept in notifications so Dispose stops it together with the vault server.
            notifications = Site("085_MelnotroDxpAppServerNotification", "notifications", 9720, "Svn/hooks");

            // The client must Login with the admin session before the AddFolder and AddItem calls
            // below.
            Vault = new VaultClient(AppsServerConfigWrapper.Instance.VaultServiceUrl);
            Vault.Login(Admin.SessionId);
            // Parts is a root folder (empty parent GUID) and Boards sits under it, which gives the
            // Parts\Boards\ path the search test expects.
            Parts = Folder("Parts", "");
            Boards = Folder("Boards", Parts);
            // Board and Capacitor hold revision GUIDs, not item GUIDs. Tests that need the item
            // look it up through GetItemRevisionByGuid.
            Board = Item("PCB-001", Boards, "Main board");
            Capacitor = Item("CAP-001", Boards, "Capacitor");
            // The stand-in keeps links only from a release script: the link as a release writes it (outside the
            // transaction Mono's service host leaves on this thread).
            using (new TransactionScope(TransactionScopeOption.Suppress))
            using (var connection = AppsServerConfigWrapper.Instance.CreateConnection(false))
            using (var command = connection.CreateCommand())
            {
                connection.Open();
                // Board is the parent and Capacitor the child, with HRID C1. This is why Board's
                // summary reads "uses 1 items" and the Children pane shows C1.
                command.CommandText = "INSERT INTO ALU_ITEMREVISIONLINK (GUID, HRID, CREATEDAT, LASTMODIFIEDAT, PARENTITEMREVISIONGUID, CHILDITEMREVISIONGUID) VALUES (@g, 'C1', CURRENT_TIMESTAMP, CURRENT_TIMESTAMP, @p, @c)";
                // Each tuple becomes one named parameter, so the GUIDs are bound as values rather
                // than spliced into the SQL text.
                foreach (var value in new[] { Tuple.Create("@g", Guid.NewGuid().ToString().ToUpperInvariant()), Tuple.Create("@p", Board), Tuple.Create("@c", Capacitor) })
                {
                    var parameter = command.CreateParameter();
                    parameter.ParameterName = value.Item1;
                    parameter.Value = value.Item2;
                    command.Parameters.Add(parameter);
                }
                command.ExecuteNonQuery();
            }
            // Records one lifecycle transition on Board's revision. The listing and Lifecycle
            // tests read it back as Submitted.
            Vault.AddLifeCycleStateChange(new VaultLifeCycleStateChange { ItemRevisionGUID = Board, LifeCycleStateTransitionGUID = "351E646D-E749-4E50-B992-7DF3981C9773" });
        }

        public VaultClient Vault { get; }

        public string Parts { get; }
        public string Boards { get; }

        /// <summary>The revisions of the two items.</summary>
        public string Board { get; }
        public string Capacitor { get; }

        /// <summary>
        /// Creates a folder of the one folder type used throughout these tests and returns its GUID
        /// as read after AddFolder.
        /// </summary>
        private string Folder(string name, string parent)
        {
            var folder = new VaultFolder(name, "28E8A24F-56A4-4384-93B1-BEC0FB2687AD", true) { ParentFolderGUID = parent };
            Vault.AddFolder(folder);
            return folder.GUID;
        }

        /// <summary>
        /// Builds an item with a single revision numbered 1 whose HRID is the name plus "-1", and
        /// returns that revision's GUID. For example, Item("CAP-001", ...) yields CAP-001-1, which
        /// the listing test asserts.
        /// </summary>
        private string Item(string name, string folder, string description)
        {
            var item = new VaultItem(name, ContentTypeGuid.PcbDesign, folder, Definition, Scheme);
            var revision = new VaultItemRevision(true) { HRID = name + "-1", Description = description, RevisionId = "1", RevisionIdLevels = new System.Collections.Generic.List<string> { "1" } };
            item.Revisions.Add(revision);
            Vault.AddItem(item);
            return revision.GUID;
        }

        /// <summary>
        /// Each call gives a new Browser signed in with the admin session. Tests that chain
        /// requests reuse one instance.
        /// </summary>
        public Browser Browser()
        {
            return new Browser("http://localhost:9717/vaultexplorer/", Admin.SessionId);
        }

        /// <summary>
        /// Stops the servers in reverse order of start-up: notifications, then the vault, then the
        /// base site.
        /// </summary>
        public override void Dispose()
        {
            notifications.Stop();
            vault.Stop();
            base.Dispose();
        }
    }

    /// <summary>
    /// Binds the fixture to the collection, so the servers start once and the tests in it do not
    /// run in parallel.
    /// </summary>
    [CollectionDefinition("VaultExplorer")]
    public class ExplorerCollection : ICollectionFixture<ExplorerFixture>
    {
    }

    [Collection("VaultExplorer")]
    public class VaultExplorerTests
    {
        private readonly ExplorerFixture fixture;

        public VaultExplorerTests(ExplorerFixture fixture)
        {
            this.fixture = fixture;
        }

        [Fact]
        public void TheExplorerOpensForASignedInUserOnly()
        {
            var page = fixture.Browser().Send("GET", "");
            // An unknown session id must get 401 and no folder names.
            var stranger = new Browser("http://localhost:9717/vaultexplorer/", "no-session");
            var anonymous = stranger.Send("GET", "Explorer/Index");

            Assert.Contains("Vault Explorer", page);
            Assert.Contains("Parts", page);
            Assert.Equal(HttpStatusCode.Unauthorized, stranger.Status);
            Assert.DoesNotContain("Parts", anonymous);
        }

        [Fact]
        public void TheLifecyclePluginSignsInWithTheVisitorsOwnSessionOnly()
        {
            // Where a page request (not AJAX, whose redirects 075 answers with 401) is sent on.
            Func<string, string> login = session =>
            {
                // Auto-redirect is off, so the first response's Location header is what comes
                // back. If the status makes GetResponse throw, the catch reads the same header
                // from the error response.
                var request = (HttpWebRequest)WebRequest.Create("http://localhost:9717/vaultexplorer/" + ExplorerFixture.Lifecycle + "/Account/Login");
                request.AllowAutoRedirect = false;
                request.CookieContainer = new CookieContainer();
                // The session travels only in the ALU_SID_1 cookie, set for path / on localhost.
                request.CookieContainer.Add(new Cookie("ALU_SID_1", session, "/", "localhost"));
                try { using (var response = request.GetResponse()) return response.Headers["Location"]; }
                catch (WebException e) when (e.Response != null) { return e.Response.Headers["Location"]; }
            };

            // A valid session lands on the plug-in's Aspect/Index, while an unknown one is sent to
            // the shell login.
            Assert.EndsWith(ExplorerFixture.Lifecycle + "/Aspect/Index", login(fixture.Admin.SessionId));
            Assert.StartsWith("/shell/Account/Login", login("no-session"));
        }

        [Fact]
        public void TheFolderTreeAndAFoldersItemsAndRevisionsAreListed()
        {
            // A folder opened on its hash (a breadcrumb, back from Full item info): the tree, its header and rows as child actions.
            var page = fixture.Browser().Send("GET", "Explorer/ContentLoader?hash=%23Folder/" + fixture.Boards);

            // Newlines become spaces so that the regex dot can span the tree markup from Parts
            // through its nested list to Boards.
            Assert.Matches("Parts.*<ul>.*Boards", page.Replace("\n", " "));
            Assert.Contains("class=\"folder-actions\" data-guid=\"" + fixture.Boards + "\"", page);
            Assert.Contains("PCB-001", page);
            Assert.Contains("CAP-001-1", page);
            // Submitted comes from the fixture's lifecycle change on PCB-001-1.
            Assert.Contains("Submitted", page);
        }

        [Fact]
        public void ARevisionOpensWithItsFoldersAndItsPluginPane()
        {
            var browser = fixture.Browser();
            // All three requests use the Board revision GUID, so the page, the plug-in pane and
            // the design link each refer to PCB-001-1.
            var revision = browser.Send("GET", "Explorer/SingleRevision?guid=" + fixture.Board);
            var pane = browser.Send("GET", "Explorer/PluginsPane?RevisionGUID=" + fixture.Board);
            var design = browser.Send("GET", "Explorer/OpenDxpLink/" + fixture.Board);

            Assert.Contains("PCB-001-1", revision);
            Assert.Contains("Main board", revision);
            // The revision page links its ancestor Parts by hash, in the same #Folder/ form the
            // listing test opens.
            Assert.Contains("#Folder/" + fixture.Parts, revision);
            Assert.Contains("Children : ", pane);
            Assert.Contains("Lifecycle : ", pane);
            Assert.Contains("<iframe hidden src=\"DXP://EDesignData:NavigateToItem_URL?Vault=", design);
            Assert.Contains("HRID=PCB-001-1\"", design);
        }

        [Fact]
        public void AFolderIsCreatedRenamedAndDeleted()
        {
            var browser = fixture.Browser();
            // Create, edit and delete run in order on the same GUID. Each step checks the JSON
            // Status and then the vault directly.
            var created = JObject.Parse(browser.Send("POST", "Explorer/CreateFolder", form: "Hrid=Drafts&Description=New&FolderTypeGuid=28E8A24F-56A4-4384-93B1-BEC0FB2687AD&ParentFolderGuid=" + fixture.Parts + "&ItemNamingScheme=%5BNO+ITEM+NAMING+SCHEME%5D"));
            var guid = (string)created["Guid"];
            Assert.Equal("Ok", (string)created["Status"]);
            Assert.Equal(fixture.Parts, fixture.Vault.GetFolderByGuid(guid).ParentFolderGUID);

            var edited = JObject.Parse(browser.Send("POST", "Explorer/EditFolder", form: "Guid=" + guid + "&Hrid=Released&FolderTypeGuid=28E8A24F-56A4-4384-93B1-BEC0FB2687AD&ParentFolderGuid=" + fixture.Parts + "&ItemNamingScheme=%5BNO+ITEM+NAMING+SCHEME%5D"));
            Assert.Equal("Ok", (string)edited["Status"]);
            Assert.Equal("Released", fixture.Vault.GetFolderByGuid(guid).HRID);
            Assert.Contains("Released", browser.Send("GET", "Explorer/VaultFoldersCallbackPanel"));

            // Deleting returns the parent's GUID and leaves GetFolderByGuid returning null.
            var deleted = JObject.Parse(browser.Send("POST", "Explorer/DeleteFolder", form: "guid=" + guid));
            Assert.Equal("Ok", (string)deleted["Status"]);
            Assert.Equal(fixture.Parts, (string)deleted["ParentFolderGUID"]);
            Assert.Null(fixture.Vault.GetFolderByGuid(guid));
        }

        [Fact]
        public void AFolderIsFollowedAndUnfollowedWithItsTypeAsTheTreeCarriesIt()
        {
            // As the folder menu's Follow item calls the Shell's Stream actions inside 075, the kind from the tree's folder.
            var browser = fixture.Browser();
            // The type is scraped from the data-type attribute that follows Boards' data-guid in
            // the tree, then checked against the type the fixture used.
            var type = System.Text.RegularExpressions.Regex.Match(browser.Send("GET", "Explorer/VaultFoldersCallbackPanel"), "data-guid=\"" + fixture.Boards + "\" data-type=\"([^\"]+)\"").Groups[1].Value;
            Assert.Equal("28E8A24F-56A4-4384-93B1-BEC0FB2687AD", type);
            var follow = "objectKind=" + type + "&objectGuid=" + fixture.Boards;

            // ReverseFollowData toggles: the first call follows (true) and the second unfollows
            // (false). CheckFollowData confirms each state, so these four calls must stay in this
            // order.
            Assert.Contains("\"data\":true", browser.Send("POST", "Stream/ReverseFollowData", form: follow));
            Assert.Contains("\"data\":true", browser.Send("POST", "Stream/CheckFollowData", form: "objectId=" + fixture.Boards));
            Assert.Contains("\"data\":false", browser.Send("POST", "Stream/ReverseFollowData", form: follow));
            Assert.Contains("\"data\":false", browser.Send("POST", "Stream/CheckFollowData", form: "objectId=" + fixture.Boards));
        }

        [Fact]
        public void TheSearchFindsItemsWithTheirFolders()
        {
            // Only Capacitor's description matches, so PCB-001 must be absent. Parts\Boards\ is
            // the folder path shown with the hit.
            var result = fixture.Browser().Send("GET", "Explorer/Search?hash=%23Search/Capacitor");

            Assert.Contains("CAP-001", result);
            Assert.Contains("Parts\\Boards\\", result);
            Assert.DoesNotContain("PCB-001", result);
        }

        [Fact]
        public void AnItemIsSharedWithTheOrganisationAndAUser()
        {
            var browser = fixture.Browser();
            // Sharing targets the item, so its GUID is read from the Capacitor revision.
            var item = fixture.Vault.GetItemRevisionByGuid(fixture.Capacitor).ItemGUID;
            var user = fixture.Admin.User.UserId;
            // sharingLevel 1 with one editing user trustee. The assertions below expect a user
            // entry with permission mask 15 and an org-members entry with 1.
            var saved = JObject.Parse(browser.Send("POST", "Explorer/ShareSave", json: new JObject
            {
                ["objectGuid"] = item, ["objectType"] = "Item", ["sharingLevel"] = 1, ["applyToChildren"] = true,
                ["trusteesList"] = new JArray(new JObject { ["Guid"] = user, ["CanEdit"] = true, ["IsGroup"] = 0 })
            }.ToString()));

            // Here Status is a boolean, and Message becomes the failure text.
            Assert.True((bool)saved["Status"], (string)saved["Message"]);
            var entries = new _TACLEntryList();
            fixture.Vault.GetACLEntries(item, entries);
            Assert.Contains(entries, e => e.UserScope == user && e.AllowPermissions == 15 && e.UserScopeMode == TACLUserScopeMode.acl_Entry_User);
            Assert.Contains(entries, e => e.UserScopeMode == TACLUserScopeMode.acl_Entry_OrgMembers && e.AllowPermissions == 1);
        }

        [Fact]
        public void BothAspectPluginsOpenOnARevision()
        {
            var browser = fixture.Browser();
            // The summary and Children pane are asked for Board, the parent of link C1, so they
            // count and list CAP-001.
            var summary = browser.Send("GET", "Aspect/AspectSummary?pluginName=" + ExplorerFixture.Children + "&revisionGuid=" + fixture.Board);
            var children = browser.Send("GET", "Explorer/Plugin?pluginName=" + ExplorerFixture.Children + "&revisionGuid=" + fixture.Board + "&contentTypeGuid=" + ContentTypeGuid.PcbDesign);
            var lifecycle = browser.Send("GET", "Explorer/Plugin?pluginName=" + ExplorerFixture.Lifecycle + "&revisionGuid=" + fixture.Board + "&contentTypeGuid=" + ContentTypeGuid.PcbDesign);

            Assert.Contains("Current Item uses 1 items", summary);
            Assert.Contains("CAP-001", children);
            Assert.Contains("C1", children);
            Assert.Contains("Rev. 1", lifecycle);
            Assert.Contains("Submitted", lifecycle);
        }

        [Fact]
        public void TheLifecycleHeaderShowsTheLatestRevisionsState()
        {
            // Revision 1 went on to Submitted; revision 2, the latest, is still Planned.
            var item = new VaultItem("RES-001", ContentTypeGuid.PcbDesign, fixture.Parts, ExplorerFixture.Definition, ExplorerFixture.Scheme);
            var first = new VaultItemRevision(true) { HRID = "RES-001-1", RevisionId = "1", RevisionIdLevels = new System.Collections.Generic.List<string> { "1" } };
            var second = new VaultItemRevision(true) { HRID = "RES-001-2", RevisionId = "2", RevisionIdLevels = new System.Collections.Generic.List<string> { "2" } };
            item.Revisions.Add(first);
            item.Revisions.Add(second);
            fixture.Vault.AddItem(item);
            // Only the first revision gets the transition. The page is requested for revision 2,
            // and the row2 div must hold Planned, which shows the header does not take its state
            // from revision 1.
            fixture.Vault.AddLifeCycleStateChange(new VaultLifeCycleStateChange { ItemRevisionGUID = first.GUID, LifeCycleStateTransitionGUID = "351E646D-E749-4E50-B992-7DF3981C9773" });

            var lifecycle = fixture.Browser().Send("GET", "Explorer/Plugin?pluginName=" + ExplorerFixture.Lifecycle + "&revisionGuid=" + second.GUID + "&contentTypeGuid=" + ContentTypeGuid.PcbDesign);

            Assert.Contains("Latest - Rev. 2", lifecycle);
            Assert.Matches("<div class=\"row2\"[^>]*>Planned</div>", lifecycle);
        }
    }
}
