/*
 * Exposes Web API actions that list, create, edit and delete version-control repositories and
 * manage who may use them. Each repository has a database record reached through IVcsRepository.
 * Internal ones (IsExternal == 0) also exist as folders, handled by SvnWorker under the configured
 * Repository data path and by a VcsWorker bound to the caller's session. External ones only keep a
 * URL and credentials. Write actions first call ValidateDbReadOnly. User shares go to VcsWorker
 * for internal repositories or to repository-user rows for external ones, while group shares
 * become svn group permissions on the folder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web.Http;
using Melnotro.DxpAppServer.SvnLib;
using Melnotro.DxpAppServer.VCSManagement.Models;
using Melnotro.DxpAppServer.VCSManagement.ViewModels;
using Melnotro.DxpAppServer.VCSManagement.Data;
using Melnotro.DxpAppServer.Shell.Classes.CommonViewModels;
using Melnotro.DxpAppServer.VCSManagement.Classes;
using Melnotro.DxpAppServer.Shell.Classes.ExceptionManagement;
using System.IO;
using System.Data.SqlClient;
using System.Data;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.VcsServiceProxy;
using Melnotro.DxpAppServer.Shell.Classes.Sharing;
using UserManagement.Classes;
using Web = Melnotro.Sdk.DxpAppServer.Web;
using Lazy = System.Lazy<Melnotro.DxpAppServer.VCSManagement.Classes.VcsWorker>;

namespace Melnotro.DxpAppServer.VCSManagement.Controllers
{
    public class RepositoryController : ApiController
    {
        private readonly IVcsRepository vcsRepository;
        private readonly IVcsRepositoryUser vcsRepositoryUser;
        /// <summary>
        /// Built once per controller with RepositoryRoot set to the Repository data path; used for
        /// folder existence checks, the listings behind Get and the share view models, and group
        /// permissions.
        /// </summary>
        private readonly SvnWorker svnWorker;
        /// <summary>
        /// Built only on first Value access, because creating a VcsWorker reads the current user's
        /// session ID; actions that never reach internal-repository folder work never create one.
        /// </summary>
        private readonly Lazy vcsWorker;

        public RepositoryController(IVcsRepository svnRepository, IVcsRepositoryUser svnRepositoryUser)
        {
            this.vcsRepository = svnRepository;
            this.vcsRepositoryUser = svnRepositoryUser;

            svnWorker = new SvnWorker { RepositoryRoot = AppsServerConfigWrapper.Instance.GetDataPath(new[] { "Repository" }) };
            vcsWorker = new Lazy(() =>
                                 new VcsWorker(Web.IDSUtils.CurrentUser().SessionID));
        }

        /// <summary>
        /// Builds the list through RepositoryViewModel.Create from the repository store and
        /// svnWorker; Post and Put call it again to return the item they just saved.
        /// </summary>
        public IEnumerable<RepositoryViewModel> Get()
        {
            return RepositoryViewModel.Create(vcsRepository, svnWorker);
        }

        /// <summary>
        /// The lookup result goes straight to RepositoryEditModel.Create with no null check in this
        /// method.
        /// </summary>
        public RepositoryEditModel Get(string id)
        {
            return RepositoryEditModel.Create(vcsRepository.GetRepositoryByGuid(id));
        }

        /// <summary>
        /// The name (HRID) must be new among database records, compared case-insensitively, and
        /// also among folders under the repository root; an external repository's URL must be new
        /// as well. The record is created first, and only then, for internal repositories, the
        /// folder. The returned item is found again in Get() by the new GUID, so it is null if that
        /// listing does not contain it.
        /// </summary>
        [ValidationFilter]
        public RepositoryViewModel Post([FromBody] RepositoryEditModel value)
        {
            ValidateDbReadOnly();

            // The caller's user record is resolved from the session so its UserId can be stored as
            // the creator.
            IDSUser user = Web.IDSUtils.CurrentProvider().IDSClient.GetUserInfo(Web.IDSUtils.CurrentUser().SessionID);
            var fullRepo = vcsRepository.GetRepositories();

            if (fullRepo.Any(m => String.Equals(m.Hrid, value.HRID, StringComparison.InvariantCultureIgnoreCase)))
            {
                throw new InvalidOperationException("Repository with this name already exists!");
            }

            // Catches a folder with this name that has no matching record, such as one left behind
            // after RemoveDatabaseRecord.
            if (svnWorker.RepositoryExists(value.HRID))
            {
                throw new InvalidOperationException("Repository with this name already exists!");
            }
            // URL uniqueness is enforced only when the new repository is external.
            if ( value.IsExternal == 1 ) {
                if ( fullRepo.Any( m => String.Equals( m.Url, value.URL, StringComparison.InvariantCultureIgnoreCase ) ) )
                {
                    throw new InvalidOperationException( "Repository with this URL already exists!" );
                }
            }


            TblVcsRepository newRepository = vcsRepository.CreateRepository(value.HRID, value.URL, value.IsExternal, value.Description, user.UserId, value.RepositoryUserName, value.RepositoryPassword);
            // Copying the generated GUID back into the request model is what lets the final lookup
            // find the new item.
            value.GUID = newRepository.Guid;

            // If folder creation throws, the record created above is not removed here.
            if (value.IsExternal == 0)
            {
                vcsWorker.Value.CreateRepository(value.HRID);
            }

            return Get().FirstOrDefault(r => r.GUID == value.GUID);
        }

        /// <summary>
        /// Finds the record by the GUID in the request body, then overwrites its name and
        /// description and stamps the modification time and user. InsertOrUpdate stages the change,
        /// Save commits it, and the saved item is read back through Get().
        /// </summary>
        [ValidationFilter]
        public RepositoryViewModel Put( string id, [FromBody] RepositoryEditModel value )
        {
            ValidateDbReadOnly();

            IDSUser user = Web.IDSUtils.CurrentProvider().IDSClient.GetUserInfo(Web.IDSUtils.CurrentUser().SessionID);

            TblVcsRepository repository = vcsRepository.GetRepositoryByGuid(value.GUID);

            repository.Hrid = value.HRID;
            repository.Description = value.Description;
            repository.LastModifiedAt = DateTime.Now;
            repository.LastModifiedByGuid = user.UserId;
            
            // Credentials change only when both fields are empty or both are set. With username
            // "a" and an empty password neither side holds, so the stored pair stays. With both
            // empty, the stored values are overwritten with those empty values.
            if (string.IsNullOrEmpty(value.RepositoryUserName) && string.IsNullOrEmpty(value.RepositoryPassword) || !string.IsNullOrEmpty(value.RepositoryUserName) && !string.IsNullOrEmpty(value.RepositoryPassword))
            {
                repository.Username = value.RepositoryUserName;
                repository.Password = value.RepositoryPassword;
            }

            // For internal repositories the editing user is synced into the VCS user store through
            // SyncIdsVcs before the save.
            if (value.IsExternal == 0)
            {
                SyncIdsVcs.SyncUser(user.UserName);
            }

            vcsRepository.InsertOrUpdate(repository);

            vcsRepository.Save();

            return Get().FirstOrDefault(r => r.GUID == value.GUID);
        }

        /// <summary>
        /// Checks run in order: slave mode, membership in a fixed group GUID, empty id, missing
        /// record, then any active project. Internal repositories are handed to
        /// vcsWorker.RemoveRepository by name. Only external ones are deleted from the store here.
        /// </summary>
        public void Delete(string id)
        {
            ValidateDbReadOnly();

            var user = Web.IDSUtils.CurrentProvider().IDSClient.GetUserInfo(Web.IDSUtils.CurrentUser().SessionID);
            if (!user.IsInGroup("36a485a4-5620-4a58-889a-89a8b94b7793"))
            {
                throw new InvalidOperationException("You have no permission to remove Repository");
            }

            if (string.IsNullOrEmpty(id))
            {
                throw new InvalidOperationException("Variable is not initialized: Repository Id");
            }

            TblVcsRepository repository = vcsRepository.GetRepositoryByGuid(id);
            if (repository == null)
            {
                throw new InvalidOperationException("Repository not found");
            }

            // A null Projects collection counts as no projects, and projects with IsActive other
            // than 1 do not block removal.
            if (repository.Projects != null)
            {
                if (repository.Projects.Any(p => p.IsActive == 1))
                {
                    throw new InvalidOperationException("Repository contains project(s). You should remove project(s) first");
                }
            }
            if (repository.IsExternal == 0)
            {
                vcsWorker.Value.RemoveRepository(repository.Hrid);
            }
            else
            {
                vcsRepository.Delete(repository.Guid);

                vcsRepository.Save();
            }
        }

        /// <summary>
        /// Merges user and group shares into one list in a fixed order: named users first, then
        /// groups, then the "*" user entry, shown as Public with its access type.
        /// </summary>
        [HttpGet, ActionName("shares")]
        public IEnumerable<ShareGroupItem> GetShares(string repositoryId)
        {
            var users = UserViewModel.Create(vcsRepository, vcsRepositoryUser, svnWorker, repositoryId);
            var roles = GroupViewModel.Create(vcsRepository, svnWorker, repositoryId);
            return users.Where(u => u.GUID != "*").Select(a => a.ToShareGroupItem())
                .Concat(roles.Select(a => a.ToShareGroupItem()))
                .Concat(users.Where(u => u.GUID == "*").Select(u => new ShareGroupItem("*", "Public", ShareHelpers.ToIcon("public.png"), u.AccessType.ToString(), ShareType.User)));
        }

        /// <summary>
        /// Applies one permission to every id in model.ShareIds. The proxy ReadOnly maps to SvnLib
        /// ReadOnly, and every other proxy value maps to ReadWrite. For users, an id of "*" keeps
        /// "*" as the username instead of the display name. Share types other than User and Group
        /// do nothing.
        /// </summary>
        [ActionName("shares")]
        [HttpPost]
        public void AddShare(string repositoryId, [FromBody] ShareModel model)
        {
            ValidateDbReadOnly();

            foreach (var item in model.ShareIds)
            {
                if (model.ShareType == ShareType.User)
                {
                    AddOrUpdateUserShare(repositoryId, new UserViewModel
                                                           {
                                                               AccessType = model.Permission == Melnotro.Sdk.DxpAppServer.VcsServiceProxy.AccessType.ReadOnly ? SvnLib.AccessType.ReadOnly : SvnLib.AccessType.ReadWrite,
                                                               IDS_USER_USERNAME = item.Id == "*" ? "*": item.Name,
                                                               IDS_USER_GUID = item.Id,
                                                               VCS_USERNAME = model.VcsUserName
                                                           });
                }
                else if (model.ShareType == ShareType.Group)
                {
                    AddOrUpdateRoleShare(repositoryId, new GroupViewModel
                                                           {
                                                               IDS_GROUP_GROUPNAME = item.Name,
                                                               AccessType = model.Permission == Melnotro.Sdk.DxpAppServer.VcsServiceProxy.AccessType.ReadOnly ? SvnLib.AccessType.ReadOnly : SvnLib.AccessType.ReadWrite
                                                           });
                }
            }
        }

        [ActionName("shares")]
        [HttpDelete]
        public void DeleteShare(string repositoryId, string id)
        {
            ValidateDbReadOnly();

            if (id.StartsWith("@"))
            {
                DeleteRoleShare(repositoryId, id.Replace("@", string.Empty));
            }
            else
            {
                DeleteUserShare(repositoryId, id.Equals("everyone", StringComparison.InvariantCultureIgnoreCase) ? "*" : id);
            }
        }

        /// <summary>
        /// Syncs the group into the VCS side, passing its name as both name arguments, then sets
        /// that group's permission on the folder named by the repository's Hrid.
        /// </summary>
        private void AddOrUpdateRoleShare(string repositoryId, GroupViewModel viewModel)
        {
            ValidateDbReadOnly();

            var repository = vcsRepository.GetRepositoryByGuid(repositoryId);

            if (repository == null)
            {
                throw new Exception("Repository not found");
            }

            string groupGuid;

            SyncIdsVcs.SyncGroup(viewModel.IDS_GROUP_GROUPNAME, viewModel.IDS_GROUP_GROUPNAME, out groupGuid);

            svnWorker.SetGroupPermission(repository.Hrid, viewModel.IDS_GROUP_GROUPNAME, viewModel.AccessType, "");

        }

        /// <summary>
        /// Requires the fixed group, an existing record and a group that svnWorker knows. The share
        /// is removed by setting the group's permission on this repository to AccessType.None; the
        /// group itself is not deleted.
        /// </summary>
        private void DeleteRoleShare(string repositoryId, string id)
        {
            var ids = Web.IDSUtils.CurrentProvider().IDSClient.GetUserInfo(Web.IDSUtils.CurrentUser().SessionID);
            if (!ids.IsInGroup("36a485a4-5620-4a58-889a-89a8b94b7793"))
            {
                throw new Exception("You have no permission remove Group");
            }

            var repository = vcsRepository.GetRepositoryByGuid(repositoryId);

            if (repository == null)
            {
                throw new Exception("Repository not found");
            }

            if (!svnWorker.GroupExists(id))
            {
                throw new Exception("Role not found in svn!");
            }

            svnWorker.SetGroupPermission(repository.Hrid, id, SvnLib.AccessType.None, "");
        }

        /// <summary>
        /// For internal repositories the user is synced by username and granted the access type
        /// through vcsWorker. For external ones only the VCS username is stored: the row for the
        /// IDS user GUID is reused, or a new one is built with the caller as creator.
        /// </summary>
        private void AddOrUpdateUserShare(string repositoryId, UserViewModel viewModel)
        {
            var ids = Web.IDSUtils.CurrentProvider().IDSClient.GetUserInfo(Web.IDSUtils.CurrentUser().SessionID);
            var repository = vcsRepository.GetRepositoryByGuid(repositoryId);

            if (repository == null)
            {
                throw new Exception("Repository not found");
            }

            if (repository.IsExternal == 0)
            {
                SyncIdsVcs.SyncUser(viewModel.IDS_USER_USERNAME);

                vcsWorker.Value.GrantUserPermissionOnRepository(repository.Hrid, viewModel.IDS_USER_USERNAME, viewModel.AccessType);
            }
            else
            {

                // Matching on IdsUserGuid means repeated shares to the same user update one row
                // instead of adding another.
                TblVcsRepositoryUser repositoryUser = repository.Users.FirstOrDefault(u => u.IdsUserGuid == viewModel.IDS_USER_GUID) ??
                                                      new TblVcsRepositoryUser
                                                          {
                                                              IdsUserGuid = viewModel.IDS_USER_GUID,
                                                              VcsRepositoryGuid = repository.Guid,
                                                              CreatedByGuid = ids.UserId
                                                          };

                repositoryUser.Username = viewModel.VCS_USERNAME;
                repositoryUser.LastModifiedAt = DateTime.Now;
                repositoryUser.LastModifiedByGuid = ids.UserId;

                vcsRepositoryUser.InsertOrUpdate(repositoryUser);

                vcsRepository.Save();
            }
        }

        /// <summary>
        /// Requires the fixed group, a non-empty id and an existing record. External repositories
        /// delete the repository-user row by the id. Internal ones revoke through vcsWorker with
        /// AccessType.Remove, passing the id as the username, so "*" revokes the public entry.
        /// </summary>
        private void DeleteUserShare(string repositoryId, string id)
        {
            var ids = Web.IDSUtils.CurrentProvider().IDSClient.GetUserInfo(Web.IDSUtils.CurrentUser().SessionID);
            if (!ids.IsInGroup("36a485a4-5620-4a58-889a-89a8b94b7793"))
            {
                throw new Exception("You have no permission remove User");
            }

            if (string.IsNullOrEmpty(id))
            {
                throw new Exception("Variable is not initialized: User Id");
            }

            var repository = vcsRepository.GetRepositoryByGuid(repositoryId);
            if (repository == null)
            {
                throw new Exception("Repository not found");
            }

            if (repository.IsExternal == 1)
            {
                vcsRepositoryUser.Delete(id);
            }
            else
            {
                vcsWorker.Value.GrantUserPermissionOnRepository(repository.Hrid, id, SvnLib.AccessType.Remove);
            }
        }

        /// <summary>
        /// Each public write action calls this first, so in slave mode it throws before the store
        /// or any folder is touched.
        /// </summary>
        void ValidateDbReadOnly()
        {
            if (VaultCommon.VaultUtils.IsSlaveMode)
                throw new InvalidOperationException("Vault works in slave (read only) mode. Operation not allowed.");
        }
    }
}
