/*
 * Declares VCS directory work for a project: creating it, deleting it, granting or revoking one
 * ACL entry, and finding a repository.
 */
using Melnotro.DxpAppServer.ProjectsService.Data;

namespace Melnotro.DxpAppServer.ProjectsService.Classes.Helpers.Vcs
{
    public interface IVcsHelper
    {
        PJS_PROJECT CreateDirectory(PJS_PROJECT project);
        void DeleteDirectory(PJS_PROJECT project);
        void UpdateDirectoryPermissions(PJS_PROJECT project, ACLDATA acl, bool isGrant);
        VcsRepositoryInfo GetRepositoryByGuid(string id);
    }
}
