/*
 * Logs a user into the identity service and creates packaging, executing and acquiring tasks on
 * that user's behalf. Each manager instance holds one validated session and user. The task list is
 * static, so any instance can look up or cancel tasks started by any other. Remote sessions are
 * checked against the cloud identity service URL from app settings. Local sessions use the
 * configured local one, and stored updater credentials stand in when no session ID is given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using NLog;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.VaultServiceProxy;
using Melnotro.NetConfiguration.Classes;

namespace Melnotro.DxpAppServer.NIS
{
    public sealed class NIS_TaskManager
    {
        /// <summary>
        /// The list is static, so every manager instance shares the tasks of all users; the Start
        /// methods add under a lock on it, but most lookups and the cancels read it without one.
        /// </summary>
        private static List<NIS_Task> taskList = new List<NIS_Task>();

        /// <summary>
        /// Set only by Initialize. The Start methods read the creator's full name and account ID
        /// from it.
        /// </summary>
        private IDSUser user;

        public NIS_TaskManager(string sessionId)
        {
            // The session is validated against the local identity service. A null or blank ID logs
            // in with the stored local credentials instead.
            Initialize(ValidateSession(sessionId, true));
        }

        /// <summary>
        /// The password is MD5-hashed before it is passed on, and a secure login is always
        /// requested.
        /// </summary>
        public NIS_TaskManager(string userName, string password) : this(userName, Sdk.DxpAppServer.Utils.GetMd5Hash(password), true)
        {
        }

        public NIS_TaskManager(string userName, string password, bool secureLogin) : this(Utils.IDS_Login(AppsServerConfigWrapper.Instance.IndetityServiceUrl, userName, password, secureLogin))
        {
        }

        public NIS_TaskManager(IDSLoginResult idsResult)
        {
            Initialize(idsResult);
        }

        public static string DataDirectory
        {
            // Static and shared through Utils, so setting it changes the data directory for the
            // whole process.
            get { return Utils.NISDataDir; }
            set { Utils.NISDataDir = value; }
        }

        public string SessionId { get; private set; }

        private IDSLoginResult ValidateSession(string sessionId, bool localSession)
        {
            IDSLoginResult result;
            // localSession picks both the service URL here and the credential pair below: the
            // local URL and user, or the cloud URL and remote user.
            string identityServiceUrl = localSession ? AppsServerConfigWrapper.Instance.IndetityServiceUrl : Utils.GetIdentityServiceUrlCloud();

            if (string.IsNullOrWhiteSpace(sessionId))
            {
                AutoUpdate.NIS_UpdateCredentials credentials = AutoUpdate.NIS_Updater.Instance.GetCredentials();
                if (credentials == null)
                {
                    // Thrown when no session ID was supplied and the updater has no stored
                    // credentials to fall back on.
                    throw new Exception("User credentials not defined.");
                }
                string user = localSession ? credentials.LocalUser : credentials.RemoteUser;
                string pass = localSession ? credentials.LocalPassword : credentials.RemotePassword;
                result = Utils.IDS_Login(identityServiceUrl, user, pass, true);
            }
            else
            {
                result = Utils.IDS_ValidateSession(identityServiceUrl, sessionId);
            }

            if (result == null)
            {
                throw new Exception("Cannot login to IDS (invalid session or user credentials).");
            }

            return result;
        }

        private void Initialize(IDSLoginResult idsResult)
        {
            if (idsResult == null)
            {
                throw new Exception("Cannot login to IDS (invalid session or user credentials).");
            }
            SessionId = idsResult.SessionId;
            user = idsResult.User;
        }

        public NIS_Task GetTask(string id)
        {
            return taskList.Find(t => t.ID.Equals(id));
        }

        public List<NIS_Task> GetTasks(List<string> ids)
        {
            // Matching tasks come back in list order, not in the order of ids. Unknown IDs are
            // skipped.
            return taskList.FindAll(t => ids.Contains(t.ID));
        }

        public List<NIS_Task> GetTasks(string userName, DateTime startTime, DateTime endTime, List<TaskStatus> statusList)
        {
            if (userName == null)
            {
                // Contains("") is true for every string, so a null name matches all creators. Any
                // other value is a substring match, so "Ann" also matches "Joanna Ann".
                userName = "";
            }
            if (statusList == null)
            {
                statusList = new List<TaskStatus> { TaskStatus.tsRunning, TaskStatus.tsFinished, TaskStatus.tsFailed, TaskStatus.tsCanceled };
            }

            // Both time bounds are inclusive.
            return taskList.FindAll(t => t.CreatedBy.Contains(userName) && t.CreatedAt >= startTime && t.CreatedAt <= endTime && statusList.Contains(t.Status));
        }

        public string StartPackagingLocal(List<string> productVersionGuids, bool createZipFile = true)
        {
            // The local variant uses the manager's own session for the registry and vault calls as
            // well as for the task owner.
            return StartPackaging(AppsServerConfigWrapper.Instance.AppRegistryServiceUrl, AppsServerConfigWrapper.Instance.VaultServiceUrl, SessionId, productVersionGuids, createZipFile);
        }

        public string StartPackagingRemote(string appRegistryServiceUrl, string vaultServiceUrl, string remoteSessionId, List<string> productVersionGuids, bool createZipFile = true)
        {
            // The caller's remote ID is replaced by the session ID returned from the cloud
            // identity service. A blank ID therefore becomes a fresh login with the stored remote
            // credentials.
            remoteSessionId = ValidateSession(remoteSessionId, false).SessionId;
            return StartPackaging(appRegistryServiceUrl, vaultServiceUrl, remoteSessionId, productVersionGuids, createZipFile);
        }

        private string StartPackaging(string appRegistryServiceUrl, string vaultServiceUrl, string remoteSessionId, List<string> productVersionGuids, bool createZipFile = true)
        {
            if (productVersionGuids.Count == 0)
            {
                // An empty GUID list creates no task, and the caller gets an empty string instead
                // of a task ID.
                return "";
            }
            string createdBy = user.GetFullName();
            string accountId = user.AccountId;
            NIS_PackagingTask task = new NIS_PackagingTask(appRegistryServiceUrl, vaultServiceUrl, remoteSessionId, SessionId, createdBy, accountId, productVersionGuids, createZipFile);
            // Adding and starting under the list lock means IsAcquiringInProgress, which takes the
            // same lock, never sees a task that is listed but not yet executed.
            lock (taskList)
            {
                taskList.Add(task);
                task.Execute();
            }

            return task.ID;
        }

        public string StartExecuting(string packageFileOrDir)
        {
            string createdBy = user.GetFullName();
            string accountId = user.AccountId;
            NIS_ExecutingTask task = new NIS_ExecutingTask(SessionId, createdBy, accountId, packageFileOrDir);
            lock (taskList)
            {
                taskList.Add(task);
                task.Execute();
            }
            return task.ID;
        }

        public string StartAcquiring(string appRegistryServiceUrl, string vaultServiceUrl, string remoteSessionId, List<string> productVersionGuids)
        {
            // Validation happens before the empty-list check, so even an empty request contacts
            // the identity service and can throw.
            remoteSessionId = ValidateSession(remoteSessionId, false).SessionId;
            if (productVersionGuids.Count == 0)
            {
                return "";
            }
            string createdBy = user.GetFullName();
            string accountId = user.AccountId;
            NIS_AcquiringTask task = new NIS_AcquiringTask(appRegistryServiceUrl, vaultServiceUrl, remoteSessionId, SessionId, createdBy, accountId, productVersionGuids);
            lock (taskList)
            {
                taskList.Add(task);
                task.Execute();
            }

            return task.ID;
        }

        public void CancelTask(string taskId)
        {
            // The ID must belong to a listed task. Otherwise Find returns null and the Cancel call
            // throws NullReferenceException.
            NIS_Task task = taskList.Find(t => t.ID == taskId);
            task.Cancel();
        }

        public void CancelTasks(List<string> taskIds)
        {
            // IDs with no matching task are ignored here, unlike CancelTask.
            List<NIS_Task> tasks = taskList.FindAll(t => taskIds.Contains(t.ID));
            foreach (NIS_Task task in tasks)
            {
                task.Cancel();
            }
        }

        public static bool IsAcquiringInProgress(string productVersionGuid)
        {
            lock (taskList)
            {
                foreach (NIS_Task task in taskList)
                {
                    // A task counts only while it is running. Finished, failed or canceled
                    // acquisitions of the same version do not block a new one.
                    if (task is NIS_AcquiringTask && task.Status == Sdk.DxpAppServer.TaskStatus.tsRunning && (task as NIS_AcquiringTask).IsAcquiringVersion(productVersionGuid))
                    {
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
