/*
 * Declares database lookups for sessions, users and organisation user counts. The session lookups
 * fill a list the caller supplies instead of returning one, and GetOrgUsersCount returns a total
 * while handing back the active count through activeUsers.
 */
using System.Collections.Generic;

namespace IDS.Classes
{
  using IDS.Data;

  public interface IDBHelper
  {
    void GetSessionsByUserIDs(List<string> userGuids, List<string> sessionGuids);
    void GetSessionsByGroupID(string groupGUID, List<string> sessionGuids);
    void GetSessionByAccountID(string accountGUID, List<string> sessionGuids);
    IDSUser GetUserByName(string userName, ref string sessionID);
    IDSUser GetUserBySessionID(string sessionID, out IDSSessionLog session);
    void DeactivateSession(string sessionID);
    int GetOrgUsersCount(string currentUserGUID, ref int activeUsers);
    bool SessionIsGlobal(string spaceID);
  }
}
