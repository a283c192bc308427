/*
 * Manages version control repositories by keeping database records and an SVN store on disk in
 * step. The constructor validates the caller's session with the identity service and keeps the
 * user's id, name and group flag for later permission decisions. Public methods either work on
 * database records through a repository object over a fresh data context, or call the SVN worker.
 * Create and remove operations wrap the database part in a TransactionScope. Operations on
 * internal repositories first require SVN synchronization to be enabled. External repositories are
 * reached by URL with stored credentials.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Melnotro.DxpAppServer.SvnLib;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using System.IO;
using Melnotro.VaultCommon;
using System.Transactions;
using Melnotro.DxpAppServer.VCSManagement.Data;
using Melnotro.DxpAppServer.VCSManagement.Models;
using TblVcsRepository = Melnotro.DxpAppServer.VCSManagement.Data.TblVcsRepository;

namespace Melnotro.DxpAppServer.VCSManagement.Classes
{
    public class VcsWorker
    {
        /// <summary>
        /// Root folder for SVN repositories, read once from the "Repository" data path and given to
        /// the SVN worker.
        /// </summary>
        private readonly string svnRepositoryRootPath;
        private SvnWorker svnWorker;
        /// <summary>
        /// Filled from the session by ValidateSession; until then, these stay empty or false.
        /// </summary>
        private string currentUserId = string.Empty;
        private string currentUserName = string.Empty;
        private bool currentUserIsAdmin = false;

        /// <summary>
        /// Set by ParsePathToRepository and read by the caller right after; folderName is reset to
        /// empty when a path has no folder part.
        /// </summary>
        private string repositoryName = string.Empty;
        private string folderName = string.Empty;

        /// <summary>
        /// The session is validated before anything else, so a worker is only built for a session
        /// the identity service has resolved.
        /// </summary>
        public VcsWorker(string sessionId)
        {
            ValidateSession(sessionId);
            svnRepositoryRootPath = AppsServerConfigWrapper.Instance.GetDataPath("Repository");
            svnWorker = new SvnWorker { RepositoryRoot = svnRepositoryRootPath };
        }

        /// <summary>
        /// Works in three steps: reuse or create the database record, create the SVN repository if
        /// it is missing, then grant permissions. This lets a repehat call complete a partly
        /// created repository without duplicating it.
        /// </summary>
        public string CreateRepository(string repositoryPath)
        {
            VcsSyncValidate();
            // Path.GetInvalidPathChars does not contain '/', so a nested path such as "repo/sub"
            // passes this check.
            if (repositoryPath.IndexOfAny(System.IO.Path.GetInvalidPathChars()) > -1)
            {
                throw new Exception("Repository Name has invalid characters");
            }

            IVcsRepository vcsRepository = GetVcsRepository();

            using (TransactionScope transaction = new TransactionScope())
            {
                // Matches Hrid case-insensitively and only among internal records (IsExternal ==
                // 0); for example, "Proj" finds an existing "PROJ".
                TblVcsRepository repository = vcsRepository.GetRepositories().FirstOrDefault(m => m.Hrid.ToUpper() == repositoryPath.ToUpper() && m.IsExternal == 0);
                if (repository == null)
                {
                    repository = vcsRepository.CreateRepository(repositoryPath, string.Empty, 0, string.Empty, currentUserId, string.Empty, string.Empty);
                }

                if (!svnWorker.RepositoryExists(repositoryPath))
                {
                    svnWorker.CreateRepository(repositoryPath);
                }

                // The configured system user grants read-write to "*" (all users); any other
                // caller gets read-write for themselves plus the Administrators group.
                if (currentUserName == AppsServerConfigWrapper.Instance.SystemUserName)
                {
                    GrantUserPermissionOnRepository(repositoryPath, "*", AccessType.ReadWrite);
                }
                else
                {
                    GrantUserPermissionOnRepository(repositoryPath, currentUserName, AccessType.ReadWrite);
                    GrantGroupPermissionOnRepository(repositoryPath, "Administrators", AccessType.ReadWrite);
                }

                // Database changes are committed only when Complete is reached; an exception
                // earlier in the block disposes the scope without it and rolls the record back.
                vcsRepository.Save();      
                transaction.Complete();

                return repository != null ? repository.Guid : string.Empty;          
            }
        }

        /// <summary>
        /// Checks that the GUID and directory name are present and that the name has no invalid
        /// path characters before touching the database. Then it creates the directory in the
        /// matching repository.
        /// </summary>
        public void CreateDirectory(string repositoryGuid, string directoryName)
        {
            if (string.IsNullOrEmpty(repositoryGuid))
            {
                throw new Exception("Repository Guid is empty");
            }

            if(string.IsNullOrEmpty(directoryName))
            {
                throw new Exception("Directory Name is empty");
            }

            if (directoryName.IndexOfAny(System.IO.Path.GetInvalidPathChars()) > -1)
            {
                throw new Exception("Directory Name has invalid characters");
            }

            IVcsRepository data = GetVcsRepository();
            var vcsRepository = data.GetRepositories().FirstOrDefault(m => m.Guid == repositoryGuid);

            if (vcsRepository == null)
            {
                throw new Exception(string.Format("Repository with Guid={0} not found in database", repositoryGuid));
            }

            // Only internal repositories require SVN synchronization; external repositories can
            // still get directories when synchronization is off.
            if (vcsRepository.IsExternal == 0)
                VcsSyncValidate();

            // Internal repositories are addressed by Hrid under the local root, external ones by
            // their Url; the stored username and password are passed in both cases.
            svnWorker.CreateDirectory(vcsRepository.IsExternal == 0 ? vcsRepository.Hrid : vcsRepository.Url, directoryName,
                    "", vcsRepository.Username, vcsRepository.Password);
        }

        /// <summary>
        /// The path may include a folder, e.g. "proj/docs"; ParsePathToRepository splits it so the
        /// permission is set on folder "docs" of repository "proj".
        /// </summary>
        public void GrantUserPermissionOnRepository(string repositoryPath, string userName, AccessType accessType)
        {
            VcsSyncValidate();
            ParsePathToRepository(repositoryPath);
            svnWorker.SetUserPermission(repositoryName, userName, accessType, folderName);
        }

        public void GrantGroupPermissionOnRepository(string repositoryPath, string groupName, AccessType accessType)
        {
            VcsSyncValidate();
            ParsePathToRepository(repositoryPath);
            svnWorker.SetGroupPermission(repositoryName, groupName, accessType, folderName);
        }

        /// <summary>
        /// A bare repository name removes the whole repository (after dumping it); a path with a
        /// folder part removes only that folder. In both cases the permissions for the path are
        /// cleared afterwards.
        /// </summary>
        public void RemoveRepository(string repositoryPath)
        {
            VcsSyncValidate();
            ParsePathToRepository(repositoryPath);

            if (String.IsNullOrEmpty(folderName))
            {
                RemoveRepositoryByName(repositoryName);
            }
            else
            {
                RemoveFolder(repositoryName, folderName);
            }

            // Permissions are cleared after removal; this call parses the path again, so the
            // repository and folder fields are reset to the same values.
            RemoveRepositoryPermissions(repositoryPath);
        }

        public void RemoveRepositoryPermissions(string repositoryPath)
        {
            VcsSyncValidate();
            ParsePathToRepository(repositoryPath);
            svnWorker.DeleteRepositoryPermissions(repositoryName, folderName);
        }

        /// <summary>
        /// Removes the database record for any type of repository, but deletes SVN data only for
        /// internal ones; no dump is written on this path.
        /// </summary>
        public void RemoveRepositoryByGuid(string repositoryGuid)
        {
            VcsSyncValidate();
            if (string.IsNullOrEmpty(repositoryGuid))
            {
                throw new Exception("RepositoryGuid is empty");
            }

            IVcsRepository vcsRepository = GetVcsRepository();
            using (TransactionScope transaction = new TransactionScope())
            {
                TblVcsRepository repository = vcsRepository.GetRepositories().FirstOrDefault(m => m.Guid == repositoryGuid);
                if (repository != null)
                {
                    vcsRepository.Delete(repository.Guid);

                    // External repositories live outside the local SVN root, so only their
                    // database record is deleted.
                    if (repository.IsExternal == 0 && svnWorker.RepositoryExists(repository.Hrid))
                    {
                        svnWorker.DeleteRepository(repository.Hrid);
                        svnWorker.DeleteRepositoryPermissions(repository.Hrid, string.Empty);
                    }
                }

                vcsRepository.Save();
                transaction.Complete();
            }
        }

        public List<TblVcsRepository> GetRepositories()
        {
            var repository = GetVcsRepository();
            return repository.GetRepositories().ToList();
        }

        /// <summary>
        /// Loads every record into memory and then filters by GUID; it returns null when none
        /// matches.
        /// </summary>
        public TblVcsRepository GetRepository(string guid)
        {
            var repository = GetVcsRepository();
            return repository.GetRepositories().ToList().FirstOrDefault(a => a.Guid == guid);
        }

        /// <summary>
        /// Case-insensitive lookup on Hrid among internal records. The SVN repository is deleted
        /// even when no database record exists, as long as it is present on disk.
        /// </summary>
        private void RemoveRepositoryByName(string repoName)
        {
            IVcsRepository vcsRepository = GetVcsRepository();
            using (TransactionScope transaction = new TransactionScope())
            {
                TblVcsRepository repository = vcsRepository.GetRepositories().FirstOrDefault(m => m.Hrid.ToUpper() == repoName.ToUpper() && m.IsExternal == 0);
                if (repository != null)
                {
                    vcsRepository.Delete(repository.Guid);
                }

                if (svnWorker.RepositoryExists(repoName))
                {
                    // The repository is dumped before deletion so its content can be restored;
                    // without a database record, a new upper-case GUID names the dump file.
                    DumpRepository(repoName, repository != null? repository.Guid : Guid.NewGuid().ToString().ToUpper());
                    svnWorker.DeleteRepository(repoName);
                    svnWorker.DeleteRepositoryPermissions(repoName, string.Empty);
                }

                vcsRepository.Save();
                transaction.Complete();
            }
        }

        private void RemoveFolder(string repoName, string folderName)
        {
            svnWorker.RemoveDirectory(repoName, folderName, "");
        }

        private void DumpRepository(string repoName, string repoGuid)
        {
            string dumpDirectory = AppsServerConfigWrapper.Instance.GetDataPath("RepositoryDumps");
            // File name is GUID, underscore, repository name and ".dump", e.g. "AB12_proj.dump"
            // for GUID "AB12" and repository "proj".
            string dumpFile = Path.Combine(dumpDirectory, repoGuid + "_" + repoName + ".dump");

            if (!Directory.Exists(dumpDirectory))
            {
                Directory.CreateDirectory(dumpDirectory);
            }

            // File.Create overwrites any existing dump with the same name.
            using (FileStream fileStream = File.Create(dumpFile))
            {
                svnWorker.DumpRepository(fileStream, repoName);
            }
        }

        /// <summary>
        /// Asks the identity service at the configured URL to resolve the session, then keeps the
        /// user's id, name and group membership in fields that the permission methods read later.
        /// </summary>
        private void ValidateSession(string sessionId)
        {
            IDSClient client = new IDSClient(new Uri(AppsServerConfigWrapper.Instance.IndetityServiceUrl));
            IDSLoginResult res = client.ValidateSession(sessionId);
            currentUserId = res.User.UserId;
            currentUserName = res.User.UserName;
            // Membership in the group with this fixed id sets the flag that lets CheckSvnRights
            // pass for any external repository.
            currentUserIsAdmin = res.User.IsInGroup("36a485a4-5620-4a58-889a-89a8b94b7793");
        }

        /// <summary>
        /// Splits on '/': the first token is the repository and the rest, joined back, is the
        /// folder. For example, "proj/a/b" gives "proj" and "a/b", while "proj" gives "proj" and an
        /// empty folder.
        /// </summary>
        private void ParsePathToRepository(string repositoryPath)
        {
            string[] pathTokens = repositoryPath.Split('/');
            repositoryName = pathTokens[0];
            folderName = string.Empty;
            if (pathTokens.Length > 1)
            {
                folderName = string.Join("/", pathTokens, 1, pathTokens.Length - 1);
            }
        }

        /// <summary>
        /// Each call builds a new data context and connection, separate from the per-request
        /// context registered in the bootstrapper.
        /// </summary>
        private IVcsRepository GetVcsRepository()
        {            
            IVcsRepository vcsRepository = new VcsRepository(GetDataContext());
            return vcsRepository;            
        }

        /// <summary>
        /// Returns false for null. Internal repositories are checked through SVN permissions for
        /// the current user name; external ones pass through the group flag or the repository's
        /// user list.
        /// </summary>
        public bool CheckSvnRights(TblVcsRepository repository)
        {
            if (repository == null)
                return false;

            if (repository.IsExternal == 0) 
            {   
                var accessType = svnWorker.GetRepositoryPermissionForUser(repository.Hrid, currentUserName);
                return accessType == AccessType.None || accessType == AccessType.ReadWrite;
            }

            // && binds tighter than ||, so the group flag alone is enough; otherwise, Users must
            // be non-null and contain the current user id.
            return currentUserIsAdmin || repository.Users != null && repository.Users.Any(m => m.IdsUserGuid == currentUserId);
        }

        private DataContext GetDataContext()
        {
            return new DataContext(AppsServerConfigWrapper.Instance.CreateConnection(true));
        }

        /// <summary>
        /// Throws when VCS synchronization is turned off, which blocks every operation that
        /// creates, removes or re-permissions local SVN repositories.
        /// </summary>
        private void VcsSyncValidate()
        {
            if (!VaultUtils.VcsSync)
            {
                throw new Exception("Synchronization with SVN disabled. In this mode you can work only with existing external repositories");
            }
        }
    }
}
