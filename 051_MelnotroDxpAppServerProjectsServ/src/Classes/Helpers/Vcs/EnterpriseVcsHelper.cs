/*
 * Manages project directories and their permissions in an enterprise VCS management web service.
 * The identity service resolves user and group ids to names. The web service client exists only
 * when its URL is configured; without it, every operation returns early or returns null. Deletion
 * checks the database for other active projects sharing the directory before choosing between
 * removing it and stripping its permissions. Permission updates find the repository by the
 * project's GUID, skip external repositories, and grant a mapped access level to a user, a group
 * or everyone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Melnotro.DxpAppServer.ProjectsService.Classes.Helpers.Config;
using Melnotro.DxpAppServer.ProjectsService.Data;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;

namespace Melnotro.DxpAppServer.ProjectsService.Classes.Helpers.Vcs
{
    public class EnterpriseVcsHelper:CommonVcsHelper
    {
        /// <summary>
        /// Left null when the management URL is empty. Each public method checks for this first.
        /// </summary>
        private VcsWebService vcs;
        private IDSClient ids;

        public EnterpriseVcsHelper(string sessionId) : base(sessionId)
        {
            SessionId = sessionId;
            if (!string.IsNullOrEmpty(AppsServerConfigWrapper.Instance.VCSManagementServiceUrl))
            {
                vcs = new VcsWebService();
                vcs.Url = AppsServerConfigWrapper.Instance.VCSManagementServiceUrl;
            }
            ids = new IDSClient(AppsServerConfigWrapper.Instance.IndetityServiceUrl);
            // The session is validated once at construction, before any VCS call uses it.
            ids.ValidateSession(sessionId);
        }

        public override void DeleteDirectory(PJS_PROJECT project)
        {
            if (vcs == null)
            {
                return;
            }
            // An empty REPOSITORYPATH skips deletion entirely.
            if (!string.IsNullOrEmpty(project.REPOSITORYPATH))
            {
                //...get HRID of repository
                var repo = vcs.GetRepositories(SessionId).FirstOrDefault(r => r.GUID == project.REPOSITORYGUID);
                if (repo == null)
                {
                    //...possibly project use external directory
                    return;
                }
                if (repo.IsExternal != 0)
                {
                    //...don't remove directory for external repository
                    return;
                }
                // The directory handed to the service is the repository HRID joined to the project
                // path, e.g. "Repo1" and "proj/x" give "Repo1/proj/x".
                var dir = repo.HRID + "/" + project.REPOSITORYPATH;
                //...is there any project that using same repository and the same directory?
                using (var ctx = new DataContext(ConfigWrapper.Helper().GetConnection()))
                {
                    // Contains is a substring match, so another active project on the same
                    // repository with path "proj/x/sub" also counts for "proj/x". Only a count of
                    // zero removes the directory; otherwise just its permissions are removed.
                    if (ctx.Projects.Count(p =>
                                       p.ISACTIVE == 1 && p.REPOSITORYPATH.Contains(project.REPOSITORYPATH) &&
                                       p.REPOSITORYGUID == project.REPOSITORYGUID && p.GUID != project.GUID) == 0)
                    {
                        vcs.RemoveRepository(SessionId, dir);
                    }
                    else
                    {
                        vcs.RemoveRepositoryPermissions(SessionId, dir);
                    }
                }
            }
        }

        public override void UpdateDirectoryPermissions(PJS_PROJECT project, ACLDATA acl, bool isGrant)
        {
            if (vcs == null)
            {
                return;
            }
            // ACL entries without a trustee id are ignored.
            if (acl.TRUSTEEGUID == null)
            {
                return;
            }
            var repo = vcs.GetRepositories(SessionId).FirstOrDefault(m => m.GUID == project.REPOSITORYGUID);
            if (repo == null)
            {
                // Unlike DeleteDirectory, a missing repository here raises an exception instead of
                // returning quietly.
                throw new Exception("Repository not found");
            }
            if (repo.IsExternal == 1)
            {
                //...don't update vcs permissions for external repository
                return;
            }
            // On revoke, MapAcl is not called, so even an unsupported ACCESSRIGHTS value yields
            // None without throwing. On grant, 15 maps to ReadWrite.
            AccessType ar = isGrant ? MapAcl(acl.ACCESSRIGHTS) : AccessType.None;
            // Trustee types other than User, Group and Public fall through the switch and change
            // nothing.
            switch ((SecurityPrincipalType)acl.TRUSTEETYPE)
            {
                case SecurityPrincipalType.User:
                    var filterUser = new IDSUserFilter() { UserIds = new List<string> { acl.TRUSTEEGUID } };
                    var usDetails = ids.QueryUsersDetails(filterUser, 1, "");
                    // The grant happens only when exactly one user matches; zero matches skip it
                    // silently.
                    if (usDetails.Records.Count == 1)
                    {
                        vcs.GrantUserPermissionOnRepository(SessionId, string.Format("{0}/{1}", repo.HRID, project.REPOSITORYPATH), usDetails.Records[0].UserName, ar);
                    }
                    break;
                case SecurityPrincipalType.Group:
                    var filterGroups = new IDSGroupFilter() { GroupIds = new List<string> { acl.TRUSTEEGUID } };
                    var groupsDetails = ids.QueryGroupDetails(filterGroups, 1, "");
                    if (groupsDetails.Groups.Count == 1)
                    {
                        // The group's display name is read from its attribute named "Name".
                        vcs.GrantGroupPermissionOnRepository(SessionId, string.Format("{0}/{1}", repo.HRID, project.REPOSITORYPATH), groupsDetails.Groups[0].FirstOrDefault(a => a.Name == "Name").Value, ar);
                    }
                    break;
                case SecurityPrincipalType.Public:
                    // Public grants are accepted only for this one fixed trustee id, and they go
                    // to the user name "*".
                    if (acl.TRUSTEEGUID != "044927FF-D489-11E1-A429-385E32E0CE67")
                    {
                        throw new Exception("Invalid Public Trustee Guid");
                    }
                    vcs.GrantUserPermissionOnRepository(SessionId, string.Format("{0}/{1}", repo.HRID, project.REPOSITORYPATH), "*", ar);
                    break;
            }
        }

        private AccessType MapAcl(int accessrights)
        {
           // Only rights 0, 1 and 15 are mapped; a value such as 3 raises NotSupportedException.
           var mapping = new Dictionary<int, AccessType>
                        {
                            {0, AccessType.None},
                            {1, AccessType.Read},
                            {15, AccessType.ReadWrite}
                        };
            if (!mapping.ContainsKey(accessrights))
            {
                throw new NotSupportedException("Access right '" + accessrights + "' is not supported");
            }
            else
            {
                return mapping[accessrights];
            }
        }

        public override PJS_PROJECT CreateDirectory(PJS_PROJECT project)
        {
            if (vcs == null)
            {
                return project;
            }
            // The project's REPOSITORYGUID and REPOSITORYPATH must already be set, because this
            // method only passes them on and returns the project unchanged.
            vcs.CreateDirectory(SessionId, project.REPOSITORYGUID, project.REPOSITORYPATH);
            return project;
        }

        public override VcsRepositoryInfo GetRepositoryByGuid(string id)
        {
            if (vcs == null)
            {
                return null;
            }
            // The GUID match here ignores case, whereas DeleteDirectory and
            // UpdateDirectoryPermissions compare GUIDs with exact ==.
            return vcs.GetRepositories(SessionId).FirstOrDefault(m => m.GUID.Equals(id, StringComparison.InvariantCultureIgnoreCase));
        }
    }
}
