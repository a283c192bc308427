/*
 * Calls the VCS web service through the client and checks the outcome both in its answers and,
 * through SvnWorker, in the SVN repositories on disk. Each test uses its own repository names
 * because the fixture, and so the database, is shared by the whole collection.
 */
using System.IO;
using System.Linq;
using Melnotro.NetConfiguration.Classes;
using Xunit;
using Svn = Melnotro.DxpAppServer.SvnLib;
using Wire = Melnotro.Sdk.DxpAppServer.VcsServiceProxy;

namespace VCSManagement.Tests
{
    /// <summary>The VCS web service (VcsWebService.asmx) through the SDK's client, as 051 and 047 call it.</summary>
    [Collection("Vcs")]
    public class VcsWebServiceTests
    {
        private readonly VcsFixture fixture;

        public VcsWebServiceTests(VcsFixture fixture)
        {
            this.fixture = fixture;
        }

        [Fact]
        public void ARepositoryIsCreatedWithAFolderAndListed()
        {
            var vcs = fixture.Vcs(fixture.Admin.SessionId);

            var guid = vcs.CreateRepository("alpha");
            // CreateDirectory addresses the repository by the GUID that CreateRepository returned,
            // not by its name.
            vcs.CreateDirectory(guid, "trunk");

            Assert.True(VcsFixture.Svn().DirectoryExists("alpha", "trunk"));
            var listed = vcs.GetRepositories().Single(r => r.GUID == guid);
            Assert.Equal("alpha", listed.HRID);
            Assert.Equal("svn://localhost/alpha", listed.Url);
            // Accessible comes back as a string, so it is compared with the text "True".
            Assert.Equal("True", listed.Accessible);
        }

        [Fact]
        public void PermissionsOnAFolderAreGrantedAndRemoved()
        {
            var vcs = fixture.Vcs(fixture.Admin.SessionId);
            var svn = VcsFixture.Svn();
            vcs.CreateRepository("beta");
            svn.CreateUser("bob", "secret");
            svn.CreateGroup("devs");

            // Paths here are the repository name, then the folder. The client's AccessType enum is
            // the proxy's, while the checks read the library's own enum.
            vcs.GrantUserPermissionOnRepository("beta/trunk", "bob", Wire.AccessType.ReadWrite);
            vcs.GrantGroupPermissionOnRepository("beta/trunk", "devs", Wire.AccessType.Read);

            Assert.Equal(Svn.AccessType.ReadWrite, svn.GetUserPermission("beta", "bob", "trunk"));
            Assert.Equal(Svn.AccessType.Read, svn.GetGroupPermission("beta", "devs", "trunk"));
            vcs.RemoveRepositoryPermissions("beta/trunk");
            Assert.Equal(Svn.AccessType.Absent, svn.GetUserPermission("beta", "bob", "trunk"));
            // Removing permissions on beta/trunk clears that folder's entries but is expected to
            // leave ReadWrite for everyone ("*") at the repository root.
            Assert.Equal(Svn.AccessType.ReadWrite, svn.GetUserPermission("beta", "*"));
        }

        [Fact]
        public void ARepositoryRemovedByNameIsDumpedFirstAndOneRemovedByGuidIsNot()
        {
            var vcs = fixture.Vcs(fixture.Admin.SessionId);
            var gamma = vcs.CreateRepository("gamma");
            var delta = vcs.CreateRepository("delta");

            vcs.RemoveRepository("gamma");
            vcs.RemoveRepositoryByGuid(delta);

            var dumps = AppsServerConfigWrapper.Instance.GetDataPath("RepositoryDumps");
            // Removal by name leaves a dump named GUID, underscore, name, .dump in
            // RepositoryDumps, while removal by GUID leaves none; both drop the folder and the
            // listing.
            Assert.True(File.Exists(Path.Combine(dumps, gamma + "_gamma.dump")));
            Assert.Empty(Directory.GetFiles(dumps, "*_delta.dump"));
            Assert.False(VcsFixture.Svn().RepositoryExists("gamma"));
            Assert.False(VcsFixture.Svn().RepositoryExists("delta"));
            Assert.DoesNotContain(vcs.GetRepositories(), r => r.GUID == gamma || r.GUID == delta);
        }
    }
}
