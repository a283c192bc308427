/*
 * VCS helper that contacts no service and runs with an empty session id. CreateDirectory gives the
 * project a random repository GUID and the root path. Deletion does nothing and repository lookup
 * always returns null.
 */
using System;
using Melnotro.DxpAppServer.ProjectsService.Data;

namespace Melnotro.DxpAppServer.ProjectsService.Classes.Helpers.Vcs
{
    public class DummyVcsHelper : CommonVcsHelper
    {
        public DummyVcsHelper(): base("")
        {
        }

        public override PJS_PROJECT CreateDirectory(PJS_PROJECT project)
        {
            project.REPOSITORYGUID = Guid.NewGuid().ToString();
            project.REPOSITORYPATH = "/";

            return project;
        }

        public override void DeleteDirectory(PJS_PROJECT project)
        {
        }

        public override VcsRepositoryInfo GetRepositoryByGuid(string id)
        {
            return null;
        }
    }
}
