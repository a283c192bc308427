/*
 * Base for VCS helpers. It keeps the session id given at construction for subclasses to pass on
 * their service calls. Creation, deletion and repository lookup are left to each subclass, and
 * permission updates do nothing unless overridden.
 */
using Melnotro.DxpAppServer.ProjectsService.Data;
using Melnotro.NetConfiguration;
using Melnotro.NetConfiguration.Classes;
using Melnotro.DxpAppServer.ProjectsService.VcsService;

namespace Melnotro.DxpAppServer.ProjectsService.Classes.Helpers.Vcs
{
    public abstract class CommonVcsHelper : IVcsHelper
    {
        protected  string SessionId { get; set; }

        public CommonVcsHelper(string sessionId)
        {
            SessionId = sessionId;
        }

        public abstract PJS_PROJECT CreateDirectory(PJS_PROJECT project);
        public abstract void DeleteDirectory(PJS_PROJECT project);
        public abstract VcsRepositoryInfo GetRepositoryByGuid(string id);

        public virtual void UpdateDirectoryPermissions(PJS_PROJECT project, ACLDATA acl, bool isGrant)
        {
        }
    }
}
