/*
 * Creates, renames, deletes and queries groups and changes membership. The membership calls take
 * either one user with plural group ids, or plural user ids with one group, with each list passed
 * as one string.
 */
using IDS.Contract;

namespace IDS.Interfaces
{
  public interface IGroupManager
  {
    void DoAddUserToGroups(string userGuid, string groupGuids);
    string DoCreateGroup(string groupName);
    void DoDeleteGroup(string groupGuid);
    void DoUpdateGroup(string groupGuid, string groupName);
    void DoRemoveUserFromGroups(string userGuid, string groupGuids);
    void DoRemoveUsersFromGroup(string userGuids, string groupGuid);
    IDS_QueryGroups DoQueryGroupDetails(IDS_GroupFilter filter, int batchSize,
        string recordLocator);
  }
}
