/*
 * Stores, fetches and deletes login results in memcache by session GUID, with bulk removal by a
 * list of sessions or by user.
 */
using System.Collections.Generic;

namespace IDS.Interfaces
{
  using Contract;

  public interface ICached
  {
    IDS_LoginResult RetrieveSessionFromMemcache(string sessionGuid);
    void StoreSessionToMemcache(IDS_LoginResult loginResult);
    void DeleteSessionFromMemcache(string sessionGuid);
    void DeleteSessionsFromMemcache(List<string> sessionGuids);
    void DeleteUserSessionsFromMemcache(string userGuid);
  }
}
