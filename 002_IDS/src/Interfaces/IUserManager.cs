/*
 * Declares user creation, update, password change, login and logoff, activation, deactivation and
 * user queries. Adding or creating a user takes an ActionRequest, and DoGetUserIDBySession takes
 * no session argument here.
 */
using IDS.Contract;
using IDS.Classes;

namespace IDS.Interfaces
{
  public interface IUserManager
  {
    string DoAddUser(ActionRequest request, IDS_User userDetails);
    string DoCreateNewUser(ActionRequest request, IDS_CreateUser userDetails);
    void DoUpdateUser(IDS_User userDetails);
    void ChangePassword(string userGuid, string newPassword);
    string DoGetUserIDBySession();
    IDS_User DoGetUserInfo(string userGuid);
    IDS_LoginResult DoLogin(string userName, string password, bool secureLogin);
    void OnLogin(IDS_LoginResult sessionInfo);
    void DoLogoff(string sessionGuid);
    void OnLogoff(string sessionGuid);
    void DoLogoutUser(string userGuid);
    void DoActivateUser(string userGuid, string newPassword, string picture);
    void DoDeactivateUser(string userGuid, bool deleteUser);
    IDS_QueryUsers DoQueryUsersDetails(IDS_UserFilter filter, int batchSize,
      string recordLocator);
    IDS_User DoQueryFullUserDetails(string userGuid);

    /// <summary>
    /// This overload of DoActivateUser adds an ActionRequest in front of the same three arguments,
    /// so any implementing class must provide both forms.
    /// </summary>
    void DoActivateUser(ActionRequest request, string userGuid,
      string newPassword, string picture);

  }
}
