/*
 * Exercises the projects service over SOAP with the admin and plain-user sessions from the shared
 * fixture. Each change is checked three ways: through the service's own queries, in the SVN
 * repository through the fixture's SvnWorker, and in the events posted to ProjectsChannel. The
 * events come through one PELLELIX client and listener, registered by the first instance and kept
 * in static state, which EventsOf polls and appends to under a lock. Each test creates projects
 * with distinct names, since they all share one database for the whole collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using SvnLib = Melnotro.DxpAppServer.SvnLib;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.Projects;
using Melnotro.Sdk.DxpAppServer.ProjectsProxy;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Projects.Tests
{
    /// <summary>
    /// 051 ProjectsService through 047's SOAP client, as 008 and 044 call it: the projects' folders and SVN rights
    /// in the repository of 084, their events read from PELLELIX's ProjectsChannel as the notification plug-in (010)
    /// reads them.
    /// </summary>
    [Collection("Projects")]
    public class ProjectsServiceTests
    {
        /// <summary>
        /// Guards the static client and Events, which every instance of this class shares.
        /// </summary>
        private static readonly object EventsLock = new object();
        /// <summary>
        /// Every event read so far, for all projects; each batch read is passed to ProcessEvents,
        /// so a later call may need an earlier project's events from this list.
        /// </summary>
        private static readonly List<JObject> Events = new List<JObject>();
        private static PELLELIXClient pellelix;
        private readonly ProjectsFixture fixture;

        public ProjectsServiceTests(ProjectsFixture fixture)
        {
            this.fixture = fixture;
            lock (EventsLock)
            {
                // xUnit makes a new instance per test, so the channel and listener are registered
                // only by the first one.
                if (pellelix == null)
                {
                    pellelix = new PELLELIXClient(AppsServerConfigWrapper.Instance.PellelixServiceUrl) { SessionID = fixture.Admin.SessionId };
                    pellelix.RegisterEventChannel("ProjectsChannel");
                    pellelix.RegisterEventListener("projects-tests", new List<string> { "ProjectsChannel" });
                }
            }
        }

        /// <summary>
        /// A new client per call, with the message size limit raised as on the fixture's hosts.
        /// </summary>
        private static ProjectsServiceSoapClient Client()
        {
            return new ProjectsServiceSoapClient(new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue },
                new EndpointAddress(AppsServerConfigWrapper.Instance.ProjectsServiceUrl));
        }

        /// <summary>
        /// Adds a project as the admin, with REPOSITORYPATH equal to its name so its SVN folder can
        /// be checked by name; with a source GUID it is added as a fork of that project instead.
        /// </summary>
        private PJS_PROJECT Add(string name, int accessType = 1, string source = null)
        {
            var project = new PJS_PROJECT { HRID = name, REPOSITORYGUID = fixture.RepositoryGuid, REPOSITORYPATH = name, PROJECTTYPE = "Software", DESCRIPTION = "About " + name, ACCESSTYPE = accessType, SOURCEPROJECTGUID = source };
            return source == null ? Client().AddProject(fixture.Admin.SessionId, project) : Client().AddForkProject(fixture.Admin.SessionId, project);
        }

        /// <summary>The types of the events posted for a project, once <paramref name="count"/> of them are in.</summary>
        private static List<ProjectEventType> EventsOf(string projectGuid, int count)
        {
            // Up to 40 rounds 500 ms apart, about 20 seconds in all, before giving up with a
            // TimeoutException.
            for (var i = 0; i < 40; i++)
            {
                lock (EventsLock)
                {
                    var read = pellelix.ReadEvents(100, "projects-tests", "", "Projects.Tests", "tests").ToList();
                    Events.AddRange(read.Select(m => JObject.Parse(m.Content)));
                    // Called only when something was read, with the IDs of the messages just read.
                    if (read.Count > 0) pellelix.ProcessEvents(read.Select(m => m.ID).ToList());
                    // Matches on the GUID in each event's Object and casts EventType to the enum;
                    // the list may hold more than count, and callers compare it whole.
                    var types = Events.Where(e => (string)e["Object"]["GUID"] == projectGuid).Select(e => (ProjectEventType)(int)e["EventType"]).ToList();
                    if (types.Count >= count) return types;
                }
                // Sleeps outside the lock.
                Thread.Sleep(500);
            }
            throw new TimeoutException("the events of " + projectGuid);
        }

        [Fact]
        public void CreatesFindsUpdatesAndDeletesAProject()
        {
            var client = Client();
            var session = fixture.Admin.SessionId;
            var project = Add("Alpha");
            Assert.True(fixture.Svn.DirectoryExists("projects", "Alpha"));
            Assert.Equal(project.GUID, client.GetProjectByGuid(session, project.GUID).GUID);
            // The name is asked for in upper case, so the check is expected to ignore case; the
            // Add of "alpha" below relies on the same rule to fail.
            Assert.True(client.ProjectNameExists(session, "ALPHA"));
            Assert.Contains("Software", client.GetProjectTypes(session));

            // StartIndex 1 asks for the first page; "alp" matches only Alpha among the names these
            // tests use.
            var found = client.FindProjects(session, new ProjectsSearchParams { Filter = "alp", AccessType = ProjectAccessTypeExt.All, StartIndex = 1, CountPerPage = 10 }, out var total);
            Assert.Equal(1, total);
            // The creator is expected under the name "system".
            Assert.Equal(("Alpha", "system", "About Alpha"), (found.Single().HRID, found.Single().CreatorUserName, found.Single().DESCRIPTION));

            project.DESCRIPTION = "Changed";
            client.UpdateProject(session, project);
            Assert.Equal("Changed", client.GetProjectByGuid(session, project.GUID).DESCRIPTION);
            Assert.Throws<FaultException>(() => Add("alpha"));

            client.DeleteProject(session, project);
            Assert.Null(client.GetProjectByGuid(session, project.GUID));
            Assert.False(client.ProjectNameExists(session, "Alpha"));
            Assert.False(fixture.Svn.DirectoryExists("projects", "Alpha"));
            // Waits until three events of this project are in, then expects exactly these types in
            // this order.
            Assert.Equal("Create Update Delete", string.Join(" ", EventsOf(project.GUID, 3)));
        }

        [Fact]
        public void PagesFindsAndCountsEveryMatch()
        {
            // The GUIDs are sorted because the paging below is expected to follow GUID order.
            var guids = new[] { Add("Page1"), Add("Page2"), Add("Page3") }.Select(p => p.GUID).OrderBy(g => g).ToList();
            // StartIndex counts pages from 1. With two per page, page 1 holds guids[0] and
            // guids[1] and page 2 only guids[2], while total still counts all three matches.
            var search = new ProjectsSearchParams { Filter = "Page", AccessType = ProjectAccessTypeExt.All, StartIndex = 2, CountPerPage = 2 };

            var page = Client().FindProjects(fixture.Admin.SessionId, search, out var total);
            Assert.Equal(3, total);
            Assert.Equal(new[] { guids[2] }, page.Select(p => p.GUID));
        }

        [Fact]
        public void CategorisesProjects()
        {
            var client = Client();
            var session = fixture.Admin.SessionId;
            var project = Add("Beta");
            var category = client.AddCategory(session, new PJS_CATEGORY { HRID = "Boards" });
            client.AddProjectsToCategory(session, category.GUID, new ArrayOfString { project.GUID });

            Assert.Equal(category.GUID, client.GetCategoryGuidByName(session, "Boards"));
            // Called with 0 and 10, while FindProjects below starts at 1.
            Assert.Equal(project.GUID, client.GetProjectsByCategory(session, category.GUID, 0, 10, out var total).Single().GUID);
            Assert.Equal(1, client.FindProjects(session, new ProjectsSearchParams { AccessType = ProjectAccessTypeExt.All, CategoryGuid = category.GUID, StartIndex = 1, CountPerPage = 10 }, out total).Length);

            client.RemoveProjectsFromCategory(session, category.GUID, new ArrayOfString { project.GUID });
            Assert.Empty(client.GetCategoriesByProject(session, project.GUID));

            // "Cables" has not been added as a category; the assertion expects both names to end
            // up assigned.
            client.AssignProjectCategoriesByCategoryNames(session, project.GUID, new ArrayOfString { "Boards", "Cables" });
            Assert.Equal(new[] { "Boards", "Cables" }, client.GetCategoriesByProject(session, project.GUID).Select(c => c.HRID).OrderBy(n => n));
        }

        [Fact]
        public void SharingGrantsAPermissionTheOtherUserLacked()
        {
            var client = Client();
            var project = Add("Gamma");
            // Before sharing, the plain user lacks right 1, and GetProjectByGuid returns null
            // rather than a fault.
            Assert.False(client.HasPermissionOnProject(fixture.User.SessionId, 1, project.GUID));
            Assert.Null(client.GetProjectByGuid(fixture.User.SessionId, project.GUID));

            // Gives the plain user (TRUSTEETYPE 1) rights value 1, which the asserts below expect
            // to grant permission 1 but not 2, and to show in SVN as Read.
            var acl = new ACLDATA { OBJECTGUID = project.GUID, OBJECTTYPE = "Project", TRUSTEEGUID = fixture.User.User.UserId, TRUSTEETYPE = 1, ACCESSRIGHTS = 1 };
            client.AddSharing(fixture.Admin.SessionId, acl);

            Assert.True(client.HasPermissionOnProject(fixture.User.SessionId, 1, project.GUID));
            Assert.False(client.HasPermissionOnProject(fixture.User.SessionId, 2, project.GUID));
            Assert.Equal(SvnLib.AccessType.Read, fixture.Svn.GetUserPermission("projects", "projectsuser", "Gamma"));
            Assert.Equal(project.GUID, client.GetProjectByGuid(fixture.User.SessionId, project.GUID).GUID);
            Assert.Contains(client.GetACL(fixture.Admin.SessionId, project.GUID), a => a.TRUSTEEGUID == acl.TRUSTEEGUID && a.ACCESSRIGHTS == 1);
            // Holding only that right, the plain user cannot delete the project.
            Assert.Throws<FaultException>(() => client.DeleteProject(fixture.User.SessionId, project));

            client.DeleteSharing(fixture.Admin.SessionId, acl);
            Assert.False(client.HasPermissionOnProject(fixture.User.SessionId, 1, project.GUID));
            Assert.Equal(SvnLib.AccessType.None, fixture.Svn.GetUserPermission("projects", "projectsuser", "Gamma"));
            // Create, then the grant and the removal, in that order.
            Assert.Equal("Create AccessRightsGranted AccessRightsRemoved", string.Join(" ", EventsOf(project.GUID, 3)));
        }

        [Fact]
        public void KeepsParametersAndForks()
        {
            var client = Client();
            var session = fixture.Admin.SessionId;
            var project = Add("Delta");
            client.SetProjectParameters(session, project.GUID, new[] { new PJS_PROJECTPARAMETER { PARAMETERNAME = "Board", PARAMETERVALUE = "A" } });
            // Setting the same parameter name again replaces its value rather than adding a second
            // entry.
            client.SetProjectParameters(session, project.GUID, new[] { new PJS_PROJECTPARAMETER { PARAMETERNAME = "Board", PARAMETERVALUE = "B" } });
            Assert.Equal("B", client.GetProjectParameters(session, project.GUID).Single().PARAMETERVALUE);

            var fork = Add("DeltaFork", source: project.GUID);
            // The source GUID is passed in lower case, so the lookup is expected to ignore case.
            Assert.Equal(fork.GUID, client.GetForksByProject(session, project.GUID.ToLower()).Single().GUID);
            Assert.Equal(1, client.GetForkTotalByProject(session, project.GUID));
            // The fork's own events: its Create followed by Fork.
            Assert.Equal("Create Fork", string.Join(" ", EventsOf(fork.GUID, 2)));

            // Removes by passing back exactly what GetProjectParameters returned.
            client.RemoveProjectParameters(session, client.GetProjectParameters(session, project.GUID));
            Assert.Empty(client.GetProjectParameters(session, project.GUID));
        }

        [Fact]
        public void RefusesAnUnknownSession()
        {
            // A random GUID is no session IDS knows, so the call ends in a fault.
            Assert.Throws<FaultException>(() => Client().GetProjects(Guid.NewGuid().ToString()));
        }
    }
}
