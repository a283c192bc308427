/*
 * Sets up and tests the projects management web application through its JSON API and pages. The
 * fixture passes the application's folder, path and port to UiFixture. It adds PELLELIX and
 * Security as in-process WCF hosts and the projects, VCS management and notifications applications
 * as sites, then creates the system user's SVN user and a repository for new projects. The tests
 * use a Browser signed in with the admin session to create projects by posting JSON, read them
 * back from the listing and the form model, and share them with a user, a group and everyone.
 */
using System;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Description;
using Melnotro.DxpAppServer.SvnLib;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using Newtonsoft.Json.Linq;
using UiTests;
using Xunit;

namespace ProjectsManagement.Tests
{
    /// <summary>
    /// Projects management (044) at /projectsmanagement with IDS, the Projects service (051), VCS management (084) and
    /// Notifications (085, no plug-ins) as web applications, PELLELIX and Security in the process; an SVN repository
    /// "projects".
    /// </summary>
    public class ProjectsManagementFixture : UiFixture
    {
        private readonly ServiceHost pellelix, security;
        private readonly Cassini.Server projects, vcs, notifications;

        public ProjectsManagementFixture() : base("044_MelnotroDxpAppServerProjectsMana", "projectsmanagement", 9732)
        {
            var config = AppsServerConfigWrapper.Instance;
            // PELLELIX and Security run inside the test process; the other services run as sites.
            pellelix = Host(typeof(PELLELIX.PELLELIXService), typeof(PELLELIX.Contract.IEDSService), config.PellelixServiceUrl);
            security = Host(typeof(SecurityService.Security), typeof(SecurityService.Contract.ISecurityService), config.SecurityServiceUrl);
            projects = Site("051_MelnotroDxpAppServerProjectsServ", "projects", 9733, "Svn/hooks");
            vcs = Site("084_MelnotroDxpAppServerVCSManagemen", "vcsmanagement", 9734, "Svn/hooks");
            // 085 without its plug-ins (nothing copied into an extra folder) for the stream of a project's page.
            notifications = Site("085_MelnotroDxpAppServerNotification", "notifications", 9738, "Svn/hooks");
            // The SVN user IDS's VcsSync plug-in (063) keeps for the system user.
            new SvnWorker { RepositoryRoot = config.GetDataPath("Repository") }.CreateUser(config.SystemUserName, "secret");
            // Uses the Admin session from the base fixture; the returned GUID goes into every
            // project the tests create.
            RepositoryGuid = new VCSClient(config.VCSManagementServiceUrl) { SessionID = Admin.SessionId }.CreateRepository("projects");
        }

        public string RepositoryGuid { get; }

        /// <summary>
        /// Hosts a WCF service at url with one basic HTTP endpoint on the base address, exception
        /// details in faults and the message size limit raised, and returns the opened host.
        /// </summary>
        private static ServiceHost Host(Type service, Type contract, string url)
        {
            var host = new ServiceHost(service, new Uri(url));
            host.Description.Behaviors.Find<ServiceDebugBehavior>().IncludeExceptionDetailInFaults = true;
            host.AddServiceEndpoint(contract, new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue }, "");
            host.Open();
            return host;
        }

        public Browser Browser()
        {
            // Every Browser made here is signed in as the admin through its session.
            return new Browser("http://localhost:9732/projectsmanagement/", Admin.SessionId);
        }

        /// <summary>
        /// Stops what this class started in reverse order, then lets the base fixture shut down the
        /// rest.
        /// </summary>
        public override void Dispose()
        {
            notifications.Stop();
            vcs.Stop();
            projects.Stop();
            security.Abort();
            pellelix.Abort();
            base.Dispose();
        }
    }

    /// <summary>
    /// One fixture instance shared by every class in the "ProjectsManagement" collection.
    /// </summary>
    [CollectionDefinition("ProjectsManagement")]
    public class ProjectsManagementCollection : ICollectionFixture<ProjectsManagementFixture>
    {
    }

    [Collection("ProjectsManagement")]
    public class ProjectsManagementTests
    {
        private readonly ProjectsManagementFixture fixture;

        public ProjectsManagementTests(ProjectsManagementFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>
        /// Posts a new project whose directory has the project's name and returns the parsed reply,
        /// which carries the new Guid. The name goes into the JSON as it is, so it must hold no
        /// quote or backslash.
        /// </summary>
        private JToken Create(Browser browser, string name)
        {
            return JToken.Parse(browser.Send("POST", "api/projects", "{\"Name\":\"" + name + "\",\"Description\":\"first\",\"RepositoryGuid\":\"" +
                fixture.RepositoryGuid + "\",\"DirectoryName\":\"" + name + "\",\"ProjectType\":\"Design\"}"));
        }

        private static JToken Listed(Browser browser, string name)
        {
            // Null when no listed project has that name; more than one with it throws.
            return JToken.Parse(browser.Send("GET", "api/projects"))["Projects"].SingleOrDefault(p => (string)p["Name"] == name);
        }

        [Fact]
        public void AProjectIsCreatedInItsRepositoryUpdatedAndDeleted()
        {
            var browser = fixture.Browser();
            // The application's start page, fetched with an empty relative path.
            Assert.Contains("Projects", browser.Send("GET", ""));
            var guid = (string)Create(browser, "board")["Guid"];
            var listed = Listed(browser, "board");
            Assert.Equal("projects", (string)listed["RepositoryName"]);
            Assert.True((bool)listed["CanDelete"]);
            // The repository path is expected to end in the repository name followed by the
            // directory name.
            Assert.EndsWith("/projects/board", (string)listed["RepositoryPath"]);

            // The form's model, for a new project (an empty id) and to edit one: the repositories and types by name.
            Assert.Contains(JToken.Parse(browser.Send("GET", "api/projects?id="))["Repositories"], r => (string)r["HRID"] == "projects");
            // The form model of an existing project is read, changed and sent back whole with PUT.
            var model = JToken.Parse(browser.Send("GET", "api/projects/" + guid));
            Assert.Contains(model["Repositories"], r => (string)r["HRID"] == "projects" && (string)r["GUID"] == fixture.RepositoryGuid);
            Assert.Contains("Software", model["ProjectTypes"].Values<string>());
            model["Description"] = "second";
            model["ProjectType"] = "Software";
            browser.Send("PUT", "api/projects/" + guid, model.ToString());
            model = JToken.Parse(browser.Send("GET", "api/projects/" + guid));
            // Both fields are joined so one assert checks them together.
            Assert.Equal("second|Software", model["Description"] + "|" + model["ProjectType"]);

            browser.Send("DELETE", "api/projects/" + guid);
            Assert.Null(Listed(browser, "board"));
        }

        [Fact]
        public void AProjectsPageShowsItAndAnUnknownOneIsNotFound()
        {
            var browser = fixture.Browser();
            var guid = (string)Create(browser, "detailed")["Guid"];
            Assert.Contains("<h1>detailed</h1>", browser.Send("GET", "Projects/Details/" + guid));
            // An unknown GUID gets this text back instead of a page.
            Assert.Equal("Project not found", browser.Send("GET", "Projects/Details/" + Guid.NewGuid()));
            // Not signed in: to the Shell's sign-in, back to the project's page.
            var request = (HttpWebRequest)WebRequest.Create("http://localhost:9732/projectsmanagement/Projects/Details/" + guid);
            // Without following the redirect, the Location header stays readable; HttpWebRequest
            // does not throw on a redirect status.
            request.AllowAutoRedirect = false;
            using (var response = request.GetResponse())
                Assert.Equal("/shell/Account/Login?ReturnUrl=%2fprojectsmanagement%2fProjects%2fDetails%2f" + guid, response.Headers["Location"]);
        }

        [Fact]
        public void AProjectIsSharedWithAUserARoleAndEveryone()
        {
            var browser = fixture.Browser();
            // A new user in the base fixture's default account; AddUser returns the id used below.
            var user = new IDSUser { UserName = "erin", FirstName = "Erin", LastName = "Tester", Email = "erin@localhost", AccountId = UiFixture.DefaultAccountGuid };
            var erin = fixture.Ids().AddUser(user);
            var readers = fixture.Ids().CreateGroup("readers");
            var shares = "api/projects/" + (string)Create(browser, "shared")["Guid"] + "/shares";

            // ShareType 0 with Permission 0 shares with the user and with "*"; the listing below
            // expects Read for the user and "everyone" as the id shown for "*".
            browser.Send("POST", shares, "{\"ShareType\":0,\"Permission\":0,\"ShareIds\":[{\"Id\":\"" + erin + "\"},{\"Id\":\"*\"}]}");
            // ShareType 1 shares with the group; Permission 1 is expected back as ReadWrite.
            browser.Send("POST", shares, "{\"ShareType\":1,\"Permission\":1,\"ShareIds\":[{\"Id\":\"" + readers + "\"}]}");
            var listed = JArray.Parse(browser.Send("GET", shares));
            Assert.Contains(listed, s => (string)s["Id"] == erin && (string)s["Name"] == "Erin Tester" && (string)s["Permission"] == "Read");
            Assert.Contains(listed, s => (string)s["Id"] == readers && (string)s["Permission"] == "ReadWrite");
            Assert.Contains(listed, s => (string)s["Id"] == "everyone");

            // A share is removed by its id under the project's shares path.
            browser.Send("DELETE", shares + "/" + erin);
            Assert.DoesNotContain(JArray.Parse(browser.Send("GET", shares)), s => (string)s["Id"] == erin);
        }
    }
}
