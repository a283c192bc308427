/*
 * Implements IDataManager as a thin facade that routes its operations to one of nine manager
 * objects. Each manager sits behind a Lazy wrapper and is created on first use, so a call builds
 * only the managers it touches. Each instance holds one ActionRequest that serves as shared
 * per-call context. ValidateSessionGUID hands it by reference to the session manager, which may
 * fill or replace it, and most state-changing methods then forward that same object. Methods that
 * pass Request see whatever ValidateSessionGUID or the Request setter last left in it, so the
 * order of those calls matters. A few declared operations always throw NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using IDS.Classes;
using IDS.Classes.Managers;
using IDS.Contract;

namespace IDS
{
    #region DBManager

    /// <summary>
    /// Holds only the lazy managers and the current Request, so two calls on the same instance
    /// share one request context and the managers already created for it.
    /// </summary>
    public class DBManager : IDataManager
    {
        #region Properties

        /// <summary>
        /// Each Lazy uses the manager's parameterless constructor and, in the default thread-safety
        /// mode, builds at most one instance per DBManager on the first Value access; managers no
        /// call reaches are never constructed.
        /// </summary>
        private readonly Lazy<AccountManager> accountManager = new Lazy<AccountManager>();
        private readonly Lazy<ApplicationManager> applicationManager = new Lazy<ApplicationManager>();
        private readonly Lazy<EventManager> eventManager = new Lazy<EventManager>();
        private readonly Lazy<GroupManager> groupManager = new Lazy<GroupManager>();
        private readonly Lazy<PointManager> pointManager = new Lazy<PointManager>();
        private readonly Lazy<SessionManager> sessionManager = new Lazy<SessionManager>();
        private readonly Lazy<SpaceManager> spaceManager = new Lazy<SpaceManager>();
        private readonly Lazy<ToolManager> toolManager = new Lazy<ToolManager>();
        private readonly Lazy<UserManager> userManager = new Lazy<UserManager>();

        /// <summary>
        /// Starts as an empty ActionRequest, so forwarding methods never pass null before a session
        /// is validated unless the setter is given null.
        /// </summary>
        private ActionRequest request = new ActionRequest();
        /// <summary>
        /// The setter replaces the whole context object; later forwarding calls use the new object,
        /// and ValidateSessionGUID may in turn overwrite it.
        /// </summary>
        public ActionRequest Request
        {
            get { return this.request; }
            set { this.request = value; }
        }

        public Lazy<AccountManager> AccountManager => accountManager;
        public Lazy<ApplicationManager> ApplicationManager => applicationManager;
        public Lazy<SessionManager> SessionManager => sessionManager;
        public Lazy<SpaceManager> SpaceManager => spaceManager;
        public Lazy<EventManager> EventManager => eventManager;
        public Lazy<GroupManager> GroupManager => groupManager;
        public Lazy<PointManager> PointManager => pointManager;
        public Lazy<ToolManager> ToolManager => toolManager;
        public Lazy<UserManager> UserManager => userManager;

        #endregion

        #region Methods
        /// <summary>
        /// Checks if the API version is valid
        /// </summary>
        /// <param name="versionApi"></param>
        /// <exception cref="System.Exception">API Version is not compatible with the requested version.</exception>
        public virtual void ValidateApiVersion(String versionApi)
        {
            // Takes no request context, so it can run before any session has been validated.
            SessionManager.Value.ValidateApiVersion(versionApi);
        }

        public virtual void ValidateSessionGUID(String sessionGuid)
        {
            // Passes the backing field by ref rather than the property, because a property cannot
            // be passed by ref. This lets the session manager assign a new ActionRequest, which
            // every later forwarding call on this instance will use.
            this.SessionManager.Value.ValidateSessionGUID(sessionGuid, ref this.request);
        }

        public virtual void SecureMelnotroAdminIDSWebMethod()
        {
            // Both admin checks pass Request as it stands, so they see only what
            // ValidateSessionGUID or the setter has already put there.
            this.SessionManager.Value.SecureMelnotroAdminIDSWebMethod(this.Request);
        }

        public virtual void SecureAccountAdminIDSWebMethod()
        {
            this.SessionManager.Value.SecureAccountAdminIDSWebMethod(this.Request);
        }

        #region IDS Interface methods

        public virtual void DoActivateUser(String userGuid, String newPassword, String picture)
        {
            // Rejects a null or empty user id before the user manager is created or called;
            // newPassword and picture are passed on without any check here.
            if (String.IsNullOrEmpty(userGuid))
                throw new Exception("Activate User failed: UserId can not be empty");

            this.UserManager.Value.DoActivateUser(this.Request, userGuid, newPassword, picture);
        }

        public virtual void DoAddIDSEvent(String sessionGuid, String eventKind)
        {
            this.EventManager.Value.DoAddIDSEvent(this.Request, sessionGuid, eventKind);
        }

        public virtual string DoAddUser(IDS_User userDetails)
        {
            return this.UserManager.Value.DoAddUser(this.Request, userDetails);
        }

        public virtual void DoAddUserToGroup(String userGuid, String groupGuid, String taskGuid)
        {
            this.GroupManager.Value.DoAddUserToGroup(this.Request, userGuid, groupGuid, taskGuid);
        }

        /// <summary>
        /// groupGuids arrives as one string and is forwarded as is, unlike DoAddUserToGroup, which
        /// takes a single group id plus a task id.
        /// </summary>
        public virtual void DoAddUserToGroups(String userGuid, String groupGuids)
        {
            this.GroupManager.Value.DoAddUserToGroups(this.Request, userGuid, groupGuids);
        }

        /// <summary>
        /// One of several calls that pass no Request, so it takes no request context from this
        /// instance.
        /// </summary>
        public virtual bool DoCheckSystemLease()
        {
            return this.UserManager.Value.DoCheckSystemLease();
        }

        public virtual string DoCreateGroup(String groupName)
        {
            // Delegates with a fixed null third argument and false fourth argument, so callers of
            // this method cannot set them; DoCreateGroupInAccount is the other group-creation path
            // in this class.
            return this.GroupManager.Value.DoCreateGroup(this.Request, groupName, null, false);
        }

        public virtual string DoCreateNewUser(IDS_CreateUser userDetails, bool silent = false)
        {
            // Always throws before any manager is reached, whatever the value of silent.
            throw new NotSupportedException("Method 'CreateNewUser' not supported for TORBETOR");
        }

        public virtual void DoDeactivateUser(String userGuid, bool deleteUser)
        {
            this.UserManager.Value.DoDeactivateUser(this.Request, userGuid, deleteUser);
        }

        public virtual void DoDeleteGroup(String groupGuid)
        {
            this.GroupManager.Value.DoDeleteGroup(this.Request, groupGuid);
        }

        /// <summary>
        /// Reputation point calls forward only the id and the points, without Request; the returned
        /// int is whatever the point manager computes.
        /// </summary>
        public virtual int DoGainReputationPoints(String accountId, int points)
        {
            return this.PointManager.Value.DoGainReputationPoints(accountId, points);
        }

        public virtual IDS_Account DoGetAccountInfo()
        {
            // Forwards only CurrentUserGuid taken from Request, so the account returned follows
            // whichever user the current context names.
            return this.AccountManager.Value.DoGetAccountInfo(this.Request.CurrentUserGuid);
        }

        public virtual IDS_LoginResult DoGetSessionInfo(string sessionGuid)
        {
            return this.SessionManager.Value.DoGetSessionInfo(this.Request, sessionGuid);
        }

        public virtual String DoGetUserIDBySession(String sessionGuid)
        {
            return this.UserManager.Value.DoGetUserIDBySession(this.Request, sessionGuid);
        }

        public virtual IDS_User DoGetUserInfo(String userGuid)
        {
            return this.UserManager.Value.DoGetUserInfo(userGuid);
        }

        /// <summary>
        /// Takes no Request, so it works without a validated session.
        /// </summary>
        public virtual IDS_LoginResult DoLogin(String userName, String password, bool secureLogin)
        {
            return this.UserManager.Value.DoLogin(userName, password, secureLogin);
        }

        public virtual IDS_LoginResult DoLoginOnBehalf(String userGuid)
        {
            return this.UserManager.Value.DoLoginOnBehalf(userGuid);
        }

		/// <summary>
		/// If the user manager throws while handling a login, the session named in sessionInfo is
		/// logged out before the same exception propagates, so a failed post-login step is followed
		/// by a logout of that session.
		/// </summary>
		public virtual void OnLogin(IDS_LoginResult sessionInfo)
        {
            try
            {
                this.UserManager.Value.OnLogin(this.Request, sessionInfo);
            }
            catch
            {
                this.DoLogout(sessionInfo.SessionId);
                // A bare throw rethrows the original exception with its stack trace intact.
                throw;
            }
        }

        public virtual void DoLogoff(String sessionGuid)
        {
            // Logoff and logout calls forward only the session id without Request; DoLogoff and
            // OnLogoff map to different user manager methods even though both take the same
            // argument.
            this.UserManager.Value.DoLogoff(sessionGuid);
        }

        public virtual void OnLogoff(String sessionGuid)
        {
            this.UserManager.Value.OnLogoff(sessionGuid);
        }

        public virtual void DoLogoutUser(String userGuid)
        {
            this.UserManager.Value.DoLogoutUser(this.Request, userGuid);
        }

        /// <summary>
        /// Also reached from the failure path in OnLogin, where it logs out the session that was
        /// just reported.
        /// </summary>
        public virtual void DoLogout(String sessionGuid)
        {
            this.UserManager.Value.DoLogout(sessionGuid);
        }

        public virtual IDS_QueryAccounts DoQueryAccountDetails(IDS_AccountFilter filter, int batchSize, string recordLocator)
        {
            return this.AccountManager.Value.DoQueryAccountDetails(this.Request, filter, batchSize, recordLocator);
        }

        public virtual string DoQueryApplicationInstanceOwnerAccountID(string appInstanceId)
        {
            return this.ApplicationManager.Value.DoQueryApplicationInstanceOwnerAccountID(appInstanceId);
        }

        public virtual IDS_QueryAppInstances DoQueryApplicationInstances(string organisationGuid, int batchSize, string recordLocator)
        {
            return this.ApplicationManager.Value.DoQueryApplicationInstances(organisationGuid, batchSize, recordLocator);
        }

        public virtual IDS_User DoQueryFullUserDetails(String userGuid)
        {
            return this.UserManager.Value.DoQueryFullUserDetails(this.Request, userGuid);
        }

        public virtual IDS_QueryGroups DoQueryGroupDetails(IDS_GroupFilter filter, int batchSize, string recordLocator)
        {
            return this.GroupManager.Value.DoQueryGroupDetails(filter, batchSize, recordLocator);
        }

        public virtual IDS_QueryUsers DoQueryUsersDetails(IDS_UserFilter filter, int batchSize, string recordLocator)
        {
            // Unlike the other forwarding calls here, this one passes Request as the last argument
            // rather than the first.
            return this.UserManager.Value.DoQueryUsersDetails(filter, batchSize, recordLocator, this.Request);
        }

        public virtual void DoRegisterApplicationInstance(string organisationGuid, string appInstanceGuid, string appName, string url, string description, string parameters)
        {
            this.ApplicationManager.Value.DoRegisterApplicationInstance(this.Request, organisationGuid, appInstanceGuid, appName, url, description, parameters);
        }

        public virtual void DoRemoveUserFromGroups(string userGuid, string groupGuids)
        {
            this.GroupManager.Value.DoRemoveUserFromGroups(this.Request, userGuid, groupGuids);
        }

        public virtual void DoRemoveUsersFromGroup(string userGuids, string groupGuid)
        {
            this.GroupManager.Value.DoRemoveUsersFromGroup(this.Request, userGuids, groupGuid);
        }

        public virtual void DoUnregisterApplicationInstance(string organisationGuid, string appInstanceGuid)
        {
            this.ApplicationManager.Value.DoUnregisterApplicationInstance(this.Request, organisationGuid, appInstanceGuid);
        }

        public virtual void DoUpdateAccountType(string accountGuid, int accountType)
        {
            this.AccountManager.Value.DoUpdateAccountType(this.Request, accountGuid, accountType);
        }

        public virtual void DoUpdateGroup(String groupGuid, String groupName)
        {
            this.GroupManager.Value.DoUpdateGroup(this.Request, groupGuid, groupName);
        }

        public virtual void ChangePassword(string userGuid, string newPassword)
        {
            this.UserManager.Value.ChangePassword(this.Request, userGuid, newPassword);
        }

        public virtual void DoUpdateUser(IDS_User userDetails)
        {
            this.UserManager.Value.DoUpdateUser(this.Request, userDetails);
        }

        public virtual void OnLogout(string sessionGuid)
        {
            // Always throws NotSupportedException, unlike DoLogout, which forwards to the user
            // manager.
            throw new NotSupportedException();
        }

        public virtual void DoResetCredentials(string userGuid, string userMail)
        {
            // Always throws; the password-reset path in this class goes through DoResetPassword
            // and DoResetPasswordFinalize.
            throw new NotSupportedException();
        }

        public virtual void DoAddUsersToGroup(String userGuids, String groupGuid)
        {
            this.GroupManager.Value.DoAddUsersToGroup(this.Request, userGuids, groupGuid);
        }

        /// <summary>
        /// Both session-id lookups are passed no request context, only the user or group ids.
        /// </summary>
        public virtual List<string> GetSessionIDsFromUserIDs(List<string> userGuids)
        {
            return this.SessionManager.Value.GetSessionIDsFromUserIDs(userGuids);
        }

        public virtual List<string> GetSessionIDsFromGroupID(string groupGuid)
        {
            return this.SessionManager.Value.GetSessionIDsFromGroupID(groupGuid);
        }

        public virtual void DoRemoveTool(String toolGuid)
        {
            ToolManager.Value.DoRemoveTool(Request, toolGuid);
        }

        #endregion

        #region IDS interface implementation

        /// <summary>
        /// From here on, most methods are not virtual, so a derived class cannot override them;
        /// DoAddUserSpaceMemberships and DoUpdateOrganisation are the exceptions.
        /// </summary>
        public void DoUpdateTool(IDS_Tool idsTool)
        {
            ToolManager.Value.DoUpdateTool(Request, idsTool);
        }

        public void DoAddTool(IDS_Tool idsTool)
        {
            ToolManager.Value.DoAddTool(Request, idsTool);
        }

        public IDS_Tool DoGetTool(string toolGuid)
        {
            return ToolManager.Value.DoGetTool(toolGuid);
        }

        public IDS_Tools DoGetTools(string spaceGuid)
        {
            return ToolManager.Value.DoGetTools(spaceGuid);
        }

        public void DoAddSpace(IDS_Space idsSpace)
        {
            SpaceManager.Value.DoAddSpace(Request, idsSpace);
        }

        public virtual void DoAddUserSpaceMemberships(string spacesIds, string userId)
        {
            SpaceManager.Value.DoAddUserSpaceMemberships(Request, spacesIds, userId);
        }

        public String DoCreateGroupInAccount(String organisationGuid, String groupName)
        {
            return GroupManager.Value.DoCreateGroupInAccount(Request, organisationGuid, groupName);
        }

        /// <summary>
        /// Returns one count directly and the other through activeUsersCount, which the account
        /// manager must assign because it is an out parameter.
        /// </summary>
        public int DoGetOrganisationUsersCount(out int activeUsersCount)
        {
            return AccountManager.Value.DoGetOrganisationUsersCount(Request, out activeUsersCount);
        }

        public IDS_Space DoGetSpace(string spaceGuid)
        {
            return SpaceManager.Value.DoGetSpace(spaceGuid);
        }

        public IDS_Space DoGetSpaceByDomain(string domain)
        {
            return SpaceManager.Value.DoGetSpaceByDomain(domain);
        }

        /// <summary>
        /// Passes only Request, so the spaces returned are chosen from the current context rather
        /// than from an argument.
        /// </summary>
        public IDS_Spaces DoGetUserSpaces()
        {
            return SpaceManager.Value.DoGetUserSpaces(Request);
        }

        public void DoRemoveSpace(string spaceGuid)
        {
            SpaceManager.Value.DoRemoveSpace(Request, spaceGuid);
        }

        public IDS_QueryGroupMemberships DoQueryGroupMembershipDetails(IDS_GroupMembershipFilter filter, int batchSize, string recordLocator)
        {
            return GroupManager.Value.DoQueryGroupMembershipDetails(Request, filter, batchSize, recordLocator);
        }

        public void DoUpdateSpace(IDS_Space space)
        {
            SpaceManager.Value.DoUpdateSpace(Request, space);
        }

        public virtual void DoUpdateOrganisation(IDS_Account idsAccount)
        {
            AccountManager.Value.DoUpdateOrganisation(Request, idsAccount);
        }

        /// <summary>
        /// DoSpendReputationPointsForUser and DoSpendReputationPoints both take a user id and
        /// points but call different point manager methods, so they are not interchangeable.
        /// </summary>
        public int DoSpendReputationPointsForUser(String userGuid, int points)
        {
            return this.PointManager.Value.DoSpendReputationPointsForUser(userGuid, points);
        }

        public int DoSpendReputationPoints(String userGuid, int points)
        {
            return PointManager.Value.DoSpendReputationPoints(userGuid, points);
        }

        public int DoGainReputationPointsForUser(String userGuid, int points)
        {
            return this.PointManager.Value.DoGainReputationPointsForUser(userGuid, points);
        }

        public String DoResetPassword(String spaceGuid, String userName)
        {
            // Forwards Request, the space id and the user name, and returns the user manager's
            // string; DoResetPasswordFinalize below takes a user id, a new password and a token
            // instead.
            return UserManager.Value.DoResetPassword(this.Request, spaceGuid, userName);
        }

        public void DoResetPasswordFinalize(String userGuid, String newPassword, String token)
        {
            UserManager.Value.DoResetPasswordFinalize(this.Request, userGuid, newPassword, token);
        }

        public String DoSendActivationLink(String spaceGuid, String userEmail)
        {
            return this.UserManager.Value.DoSendActivationLink(spaceGuid, userEmail);
        }

        /// <summary>
        /// Here recordLocator is an int, while older query methods such as DoQueryUsersDetails take
        /// it as a string; in both cases the batch size and locator are forwarded unchanged.
        /// </summary>
        public PaginationResultOfUsers DoGetUsers(string filter, string orderBy, int batchSize, int recordLocator)
        {
            return this.UserManager.Value.DoGetUsers(this.Request, filter, orderBy, batchSize, recordLocator);
        }

        public PaginationResultOfUsers GetUserSessions()
        {
            // Named GetUserSessions but forwards to GetUsersActiveSessions, returning the same
            // paged result type as DoGetUsers.
            return this.UserManager.Value.GetUsersActiveSessions(this.Request);
        }

        public PaginationResultOfGroups DoGetGroups(string filter, string orderBy, int batchSize, int recordLocator, bool fillUsers)
        {
            // fillUsers is passed unchanged to the group manager along with the filter, ordering
            // and paging values.
            return this.GroupManager.Value.DoGetGroups(this.Request, filter, orderBy, batchSize, recordLocator, fillUsers);
        }

        #endregion
        #endregion

    }
    #endregion
}
