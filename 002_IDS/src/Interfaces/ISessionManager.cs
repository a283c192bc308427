/*
 * Validates API versions and session GUIDs, secures account-admin calls, and returns session info
 * by GUID.
 */
using IDS.Contract;

namespace IDS.Interfaces
{
  public interface ISessionManager
  {
    void ValidateApiVersion(string versionApi);
    void ValidateSessionGUID(string sessionGuid);
    void SecureAccountAdminIDSWebMethod();

    IDS_LoginResult DoGetSessionInfo(string sessionGuid);
  }
}
