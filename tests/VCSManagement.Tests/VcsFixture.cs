/*
 * Points the shared UI fixture at the VCS management part on port 9742 and gives tests a signed-in
 * browser, an SVN worker over the repository data folder and a VCS client.
 */
using Melnotro.DxpAppServer.SvnLib;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using UiTests;
using Xunit;

namespace VCSManagement.Tests
{
    public class VcsFixture : UiFixture
    {
        public VcsFixture() : base("084_MelnotroDxpAppServerVCSManagemen", "vcsmanagement", 9742)
        {
        }

        public Browser Browser()
        {
            // Port and path repeat the base constructor's arguments, so change both together.
            return new Browser("http://localhost:9742/vcsmanagement/", Admin.SessionId);
        }

        public static SvnWorker Svn()
        {
            return new SvnWorker { RepositoryRoot = AppsServerConfigWrapper.Instance.GetDataPath("Repository") };
        }

        public VCSClient Vcs(string sessionId)
        {
            return new VCSClient(AppsServerConfigWrapper.Instance.VCSManagementServiceUrl) { SessionID = sessionId };
        }
    }

    [CollectionDefinition("Vcs")]
    public class VcsCollection : ICollectionFixture<VcsFixture>
    {
    }
}
