/*
 * Lists in one interface the full set of identity operations: users, groups, sessions, accounts,
 * application instances, reputation points and events, plus checks on API version, session GUID
 * and account-admin calls. Most of these members reappear, split by topic, in the IDS.Interfaces
 * manager interfaces, sometimes with different signatures. For example, IUserManager's user
 * creation takes an ActionRequest. DoAddUserToGroup and DoLogout have no counterpart there.
 */
namespace IDS
{
  using Contract;

  /// <summary>
  /// With no access modifier the interface is internal, so it is visible only inside its own
  /// assembly.
  /// </summary>
  interface IDataManager
  {
    void ChangePassword(string userGuid, string newPassword);
    void DoActivateUser(string userGuid, string newPassword, string picture);
    void DoAddIDSEvent(string sessionGuid, string eventKind);
    string DoAddUser(IDS_User userDetails);
    void DoAddUserToGroup(string userGuid, string groupGuid, string taskGuid);
    /// <summary>
    /// The plural groupGuids is still a single string, unlike DoAddUserToGroup, which takes one
    /// groupGuid plus a taskGuid.
    /// </summary>
    void DoAddUserToGroups(string userGuid, string groupGuids);

    string DoCreateGroup(string groupName);

    /// <summary>
    /// silent defaults to false, so callers that leave it out get the non-silent path.
    /// </summary>
    string DoCreateNewUser(IDS_CreateUser userDetails, bool silent = false);
    void DoDeactivateUser(string userGuid, bool deleteUser);
    void DoDeleteGroup(string groupGuid);
    int DoGainReputationPoints(string accountId, int points);
    IDS_Account DoGetAccountInfo();
    IDS_LoginResult DoGetSessionInfo(string sessionGuid);
    string DoGetUserIDBySession(string sessionGuid);
    IDS_User DoGetUserInfo(string userGuid);
    IDS_LoginResult DoLogin(string userName, string password, bool secureLogin);
    void DoLogoff(string sessionGuid);
    void DoLogoutUser(string userGuid);
    IDS_QueryAccounts DoQueryAccountDetails(IDS_AccountFilter filter, int batchSize, string recordLocator);
    string DoQueryApplicationInstanceOwnerAccountID(string appInstanceId);
    IDS_QueryAppInstances DoQueryApplicationInstances(string organisationGuid, int batchSize, string recordLocator);
    IDS_User DoQueryFullUserDetails(string userGuid);
    IDS_QueryGroups DoQueryGroupDetails(IDS_GroupFilter filter, int batchSize, string recordLocator);
    IDS_QueryUsers DoQueryUsersDetails(IDS_UserFilter filter, int batchSize, string recordLocator);
    void DoRegisterApplicationInstance(string organisationGuid, string appInstanceGuid, string appName, string url, string description, string parameters);
    void DoRemoveUserFromGroups(string userGuid, string groupGuids);
    void DoRemoveUsersFromGroup(string userGuids, string groupGuid);
    void DoUnregisterApplicationInstance(string organisationGuid, string appInstanceGuid);
    void DoUpdateGroup(string groupGuid, string groupName);
    void DoUpdateUser(IDS_User userDetails);
    /// <summary>
    /// The log-off calls split by argument: OnLogoff, DoLogoff and DoLogout take a session GUID,
    /// while DoLogoutUser takes a user GUID.
    /// </summary>
    void OnLogin(IDS_LoginResult sessionInfo);
    void OnLogoff(string sessionGuid);
    void DoLogout(string sessionGuid);

    void SecureAccountAdminIDSWebMethod();
    void ValidateApiVersion(string versionApi);
    void ValidateSessionGUID(string sessionGuid);
  }
}
