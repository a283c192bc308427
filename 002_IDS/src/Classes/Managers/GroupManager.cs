/*
 * Creates, renames and soft-deletes groups and adds and removes their members in the database, and
 * pages through groups and memberships for queries. Each change follows the same order: check the
 * input, open a DataContext, stage the entity changes, report the change to
 * PluginRegistry.Instance, and call SaveChanges only if the plugin succeeded. If the plugin fails,
 * the thrown exception leaves the staged changes unsaved when the context is disposed.
 * DoAddUsersToGroup is the exception: it saves first and calls the plugin afterwards. Removal
 * never deletes rows; it sets Active to 0, and most lookups only consider rows with Active == 1.
 */
using Melnotro.NetConfiguration.Classes;
using Melnotro.NetConfiguration.Constants;
using IDS.Classes;
using IDS.Contract;
using IDS.Contract.Clases;
using IDS.Data;
using IDS.IDSPlugin;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.ServiceModel.Web;
using System.Web;

namespace IDS.Classes.Managers
{
    /// <summary>
    /// Holds no fields, so instances share no state; every method opens and disposes its own
    /// DataContext, and none of them shares a transaction with another.
    /// </summary>
    public class GroupManager
    {
        /// <summary>
        /// Adds one membership after checking that the user exists and is active. It does not look
        /// the group up, and adding a user who is already an active member returns without error
        /// and without calling the plugin.
        /// </summary>
        public void DoAddUserToGroup(ActionRequest request, string userId, string groupId, string taskId)
        {
            if (string.IsNullOrEmpty(userId))
            {
                throw new Exception("Failed to add user to group: UserGUID can not be empty");
            }

            if (string.IsNullOrEmpty(groupId))
            {
                throw new Exception("Failed to add user to group: GroupGUID can not be empty");
            }

            using (DataContext db = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                // An inactive user is treated like a missing one, so the call fails even when the
                // GUID exists.
                IDSUser user = db.Users.FirstOrDefault(x => x.Guid.Equals(userId) && x.Active == 1);

                if (user == null)
                {
                    throw new Exception("Failed Add User To Group: This user doesn't exists");
                }

                // Check if the user is already part of the group, if so return.
                IQueryable<IDSGroupMembership> gm = db.GroupMemberships.Where(x => x.UserGuid.Equals(userId) && x.Active == 1);
                // Loads the GUIDs of the user's active groups into memory, and Contains below
                // compares them exactly, so the match is case-sensitive.
                List<string> groupGuids = gm.Select(x => x.GroupGuid).ToList();

                if (groupGuids.Contains(groupId))
                {
                    // Returning here means a repeated call is harmless: no second membership row
                    // and no second plugin notification.
                    return;
                }
                
                IDSGroupMembership groupMembership = new IDSGroupMembership();
                groupMembership.InitializeNewObject(request, isNew: true);

                groupMembership.Hrid = string.Empty;
                groupMembership.Active = 1;
                // The organisation comes from the user record, not from the request, and this is
                // the only add path that records a TaskGuid.
                groupMembership.OrganisationGuid = user.OrganisationGuid;
                groupMembership.TaskGuid = taskId;
                groupMembership.GroupGuid = groupId;
                groupMembership.UserGuid = userId;

                // Add only stages the row; it is written by SaveChanges, which runs only after the
                // plugin reports success.
                db.GroupMemberships.Add(groupMembership);
                string message;
                if (!PluginRegistry.Instance.AddUserToGroup(request.CurrentSessionGuid, userId, groupId, taskId, out message))
                {
                    throw new Exception(message);
                }

                db.SaveChanges();
            }
        }

        /// <summary>
        /// Parses a comma-separated list of group GUIDs, for example "g1,,g2," becomes ["g1","g2"].
        /// Entries are not trimmed, so "g1, g2" yields " g2" with a leading space.
        /// </summary>
        public void DoAddUserToGroups(ActionRequest request, string userGuid, string groupGuids)
        {
            if (string.IsNullOrEmpty(groupGuids))
            {
                throw new Exception("Failed to add users to group: List of Groups can not be empty");
            }

            // Input such as "," passes the empty-string check but yields an empty list, which the
            // private overload then rejects with the same message.
            List<string> groupGuidList = groupGuids.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries).ToList();
            this.DoAddUserToGroups(request, userGuid, groupGuidList);
        }

        /// <summary>
        /// Returns the Guid of the new group. The name must be unique among active groups of the
        /// target organisation, ignoring case, so the name of a soft-deleted group can be reused.
        /// </summary>
        public string DoCreateGroup(ActionRequest request, string groupName, string organisationGuid = null, bool isMelnotroAdmin = false)
        {
            if (string.IsNullOrEmpty(groupName))
            {
                throw new Exception("Failed to create group: GroupName can not be empty");
            }

            // if this is an admin (internal) call, skip the group name validation
            if (!Helper.IsValidGroupName(groupName) && !isMelnotroAdmin)
            {
                // Names rejected by Helper.IsValidGroupName pass only when isMelnotroAdmin is
                // true, which is how DoCreateGroupInAccount reaches this method.
                throw new Exception($"Failed to create group: Group name '{groupName}' is reserved");
            }

            // A null or empty organisationGuid falls back to the organisation of the current
            // request.
            string orgGuid = string.IsNullOrEmpty(organisationGuid) ? request.CurrentOrganisationGuid : organisationGuid;

            using (DataContext db = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                // Both sides are upper-cased, so "Admins" and "ADMINS" compare equal: count
                // becomes 1 and the create fails.
                int count = db.Groups.Count(x => x.Name.ToUpper().Equals(groupName.ToUpper()) && x.Active == 1 && x.OrganisationGuid.Equals(orgGuid));

                if (count != 0)
                {
                    throw new Exception("Failed to create group: This group already exists");
                }

                IDSGroup group = new IDSGroup();
                group.Hrid = string.Empty;
                group.InitializeNewObject(request, isNew: true);

                group.Name = groupName;
                group.OrganisationGuid = orgGuid;
                group.Active = 1;

                db.Groups.Add(group);

                string message;
                // The plugin gets request.IsMelnotroAdmin, not the isMelnotroAdmin parameter, so
                // the two flags can differ on a DoCreateGroupInAccount call.
                if (!PluginRegistry.Instance.CreateGroup(request.CurrentSessionGuid, group.Name, group.OrganisationGuid, request.IsMelnotroAdmin, out message))
                {
                    throw new Exception(message);
                }

                db.SaveChanges();

                // Returns the Guid held by the entity once it has been saved.
                return group.Guid;
            }
        }

        /// <summary>
        /// Soft-deletes a group together with all of its active memberships in one SaveChanges.
        /// Groups whose stored name fails Helper.IsValidGroupName cannot be deleted.
        /// </summary>
        public void DoDeleteGroup(ActionRequest request, string groupGuid)
        {
            if (string.IsNullOrEmpty(groupGuid))
            {
                throw new Exception("Failed to delete group: GroupGUID can not be empty");
            }

            using (DataContext db = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                IDSGroup group = db.Groups.FirstOrDefault(x => x.Active == 1 && x.Guid.Equals(groupGuid));

                if (group == null)
                {
                    throw new Exception("Failed to delete group: This group does not exist");
                }

                // The check uses the stored name, so a group created with a reserved name through
                // the admin path is protected from deletion.
                if (!Helper.IsValidGroupName(group.Name))
                {
                    throw new Exception($"Failed to delete group: Cannot delete the '{group.Name}' group");
                }

                group.Active = 0;

                string message;
                // The plugin is called before the memberships are deactivated. If it fails,
                // neither the group nor any membership changes are saved.
                if (!PluginRegistry.Instance.DeleteGroup(request.CurrentSessionGuid, group.Guid, out message))
                {
                    throw new Exception(message);
                }

                // The foreach runs this query, and the context tracks the returned rows, so
                // setting Active below is saved by the single SaveChanges.
                IQueryable<IDSGroupMembership> groupmemberships = db.GroupMemberships.Where(x => x.Active == 1 && x.GroupGuid.Equals(group.Guid));

                foreach (IDSGroupMembership gm in groupmemberships)
                {
                    gm.ObjectUpdated(request);
                    gm.Active = 0;
                }

                db.SaveChanges();
            }
        }

        /// <summary>
        /// Renames a group. The new name and the current name must both pass
        /// Helper.IsValidGroupName, so a protected group cannot be renamed and no group can take a
        /// protected name.
        /// </summary>
        public void DoUpdateGroup(ActionRequest request, string groupGuid, string groupName)
        {
            if (string.IsNullOrEmpty(groupGuid))
            {
                throw new Exception("Failed to update group: GroupGUID can not be empty");
            }

            if (string.IsNullOrEmpty(groupName))
            {
                throw new Exception("Failed to update group: GroupName can not be empty");
            }

            if (!Helper.IsValidGroupName(groupName))
            {
                throw new Exception($"Failed to update group: '{groupName}' group can not be updated");
            }

            // The new name is checked before any database access, so a reserved name fails without
            // opening a connection.
            using (DataContext db = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                IDSGroup group = db.Groups.FirstOrDefault(x => x.Active == 1 && x.Guid.Equals(groupGuid));

                if (group == null)
                {
                    throw new Exception("Failed to update group: This group does not exist");
                }

                if (!Helper.IsValidGroupName(group.Name))
                {
                    throw new Exception($"Failed to update group: '{group.Name}' group can not be updated");
                }

                // ObjectUpdated is called on the loaded entity before the name changes, and both
                // edits are saved together.
                group.ObjectUpdated(request);
                group.Name = groupName;

                string message;
                // The plugin receives the new name, because group.Name has already been assigned.
                if (!PluginRegistry.Instance.UpdateGroup(request.CurrentSessionGuid, group.Guid, group.Name, out message))
                {
                    throw new Exception(message);
                }

                db.SaveChanges();
            }
        }

        /// <summary>
        /// add a user to several groups
        /// </summary>
        private void DoAddUserToGroups(ActionRequest request, string userId, List<string> groupIds)
        {
            // Shared by the public comma-list overload. Adds the user to every listed group the
            // user is not already active in, then reports the whole list to the plugin in one
            // call.
            if (string.IsNullOrEmpty(userId))
            {
                throw new Exception("Failed to add users to group: UserGUID can not be empty");
            }

            if (groupIds == null || groupIds.Count == 0)
            {
                throw new Exception("Failed to add users to group: List of Groups can not be empty");
            }
            
            // Duplicates in the input are dropped, so [g1,g1,g2] becomes [g1,g2] and each group
            // gets at most one new membership.
            groupIds = groupIds.Distinct().ToList();

            using (DataContext db = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                IDSUser user = db.Users.FirstOrDefault(x => x.Guid.Equals(userId) && x.Active == 1);

                if (user == null)
                {
                    throw new Exception("Failed Add User To Groups: This user doesn't exists");
                }

                // Check if the user is already part of the groups, if so skip those
                IQueryable<IDSGroupMembership> gm = db.GroupMemberships.Where(x => x.UserGuid.Equals(userId) && x.Active == 1);
                // Loaded once before the loop. Entries added inside the loop are not in this list,
                // which is why the Distinct step above is needed to avoid duplicate rows.
                List<string> existingGroups = gm.Select(x => x.GroupGuid).ToList();

                foreach (string groupId in groupIds)
                {
                    if (existingGroups.Contains(groupId))
                    {
                        continue;
                    }

                    IDSGroupMembership groupMembership = new IDSGroupMembership();
                    groupMembership.InitializeNewObject(request, isNew: true);

                    groupMembership.Hrid = string.Empty;
                    groupMembership.Active = 1;
                    // No TaskGuid is set on this path, unlike in DoAddUserToGroup.
                    groupMembership.OrganisationGuid = user.OrganisationGuid;
                    groupMembership.GroupGuid = groupId;
                    groupMembership.UserGuid = userId;

                    db.GroupMemberships.Add(groupMembership);
                }

                string message;
                // The plugin gets every deduplicated group, including groups that were skipped
                // because the user already belonged to them.
                if (!PluginRegistry.Instance.AddUserToGroups(request.CurrentSessionGuid, userId, string.Join(",", groupIds), out message))
                {
                    throw new Exception(message);
                }

                db.SaveChanges();
            }
        }

        /// <summary>
        /// Both arguments are comma lists, so several users can be removed from several groups.
        /// Each user is handled in a separate call with its own DataContext. For "u1,u2", if u2
        /// fails, u1's removal is already saved.
        /// </summary>
        public void DoRemoveUserFromGroups(ActionRequest request, string userGuid, string groupGuids)
        {
            if (string.IsNullOrEmpty(userGuid))
            {
                throw new Exception("Remove User From Groups failed: UserGUID can not be empty");
            }

            if (string.IsNullOrEmpty(groupGuids))
            {
                throw new Exception("Remove User From Groups failed: GroupGUIDs can not be empty");
            }

            List<string> groupGuidList = groupGuids.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries).ToList();
            // The user GUIDs are split the same way as the groups: empty entries are dropped and
            // nothing is trimmed.
            List<string> userguidlist = userGuid.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries).ToList();
            foreach(string u in userguidlist)
            {
                this.DoRemoveFromGroups(request, u, groupGuidList);
            }
        }

                
        /// <summary>
        /// Deactivates the user's active memberships in the listed groups, or in all of the user's
        /// groups when the list is null or empty. The public caller rejects an empty group string,
        /// but input such as "," still reaches here as an empty list.
        /// </summary>
        private void DoRemoveFromGroups(ActionRequest request, string userGuid, List<string> groupGuids)
        {
            if (string.IsNullOrEmpty(userGuid))
            {
                throw new Exception("Remove User From Groups failed: UserGUID can not be empty");
            }

            using (DataContext db = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                try
                {
                    // With allGroups true, the filter on group GUIDs below is skipped and every
                    // active membership of the user is deactivated.
                    bool allGroups = (groupGuids == null || groupGuids.Count == 0);

                    IQueryable<IDSGroupMembership> groupmemberships = db.GroupMemberships.Where(x => x.UserGuid.Equals(userGuid) && x.Active == 1);
                    if (!allGroups)
                    {
                        // Contains on the captured list becomes an IN condition over the group
                        // GUIDs when the query runs.
                        groupmemberships = groupmemberships.Where(x => groupGuids.Contains(x.GroupGuid));
                    }


                    foreach (IDSGroupMembership gm in groupmemberships)
                    {
                        gm.ObjectUpdated(request);
                        gm.Active = 0;
                    }

                    string message;
                    // With a null list the plugin is not called at all. With an empty list it is
                    // called with an empty string.
                    if (groupGuids != null && !PluginRegistry.Instance.RemoveUserFromGroups(request.CurrentSessionGuid, userGuid, string.Join(",", groupGuids), out message))
                    {
                        throw new Exception(message);
                    }

                    db.SaveChanges();
                }
                catch (Exception ex)
                {
                    // errors are logged and passed on to the caller
                    NLogHelper.Error(ex);
                    // throw without an argument rethrows the same exception and keeps its original
                    // stack trace after logging.
                    throw;
                }
            }
        }

        /// <summary>
        /// Deactivates the active memberships of the listed users in one group. Users who are not
        /// members are ignored rather than reported.
        /// </summary>
        public void DoRemoveUsersFromGroup(ActionRequest request, string userGuids, string groupGuid)
        {
            if (string.IsNullOrEmpty(groupGuid))
            {
                throw new Exception("Failed to remove users from group: GroupGUID can not be empty");
            }

            if (string.IsNullOrEmpty(userGuids))
            {
                throw new Exception("Failed to remove users from group: List of Users can not be empty");
            }

            // Parsed only for the database query. The plugin below receives the original userGuids
            // string, so empty entries such as "u1,,u2" reach it unchanged.
            string[] userGuidList = userGuids.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);

            using (DataContext db = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                IQueryable<IDSGroupMembership> groupmemberships = db.GroupMemberships.Where(
                        x => x.Active == 1 &&
                        userGuidList.Contains(x.UserGuid)
                        && x.GroupGuid.Equals(groupGuid));

                foreach (IDSGroupMembership gm in groupmemberships)
                {
                    gm.ObjectUpdated(request);
                    gm.Active = 0;
                }

                string message;
                // A plugin failure throws before SaveChanges, so the deactivations above are
                // discarded.
                if (!PluginRegistry.Instance.RemoveUsersFromGroup(request.CurrentSessionGuid, userGuids, groupGuid, out message))
                {
                    throw new Exception(message);
                }

                db.SaveChanges();
            }
        }

        /// <summary>
        /// Adds every listed user who is not already an active member of the group. Unlike
        /// DoAddUserToGroup, it checks that the group exists, and it does not check the users.
        /// </summary>
        public void DoAddUsersToGroup(ActionRequest request, string userGuids, string groupGuid)
        {
            if (string.IsNullOrEmpty(groupGuid))
            {
                throw new Exception("Failed to assign users to group: GroupGUID can not be empty");
            }

            if (string.IsNullOrEmpty(userGuids))
            {
                throw new Exception("Failed to assign users to group: List of Users can not be empty");
            }

            using (DataContext db = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                bool exists = db.Groups.Where(x => x.Active == 1 && x.Guid.Equals(groupGuid)).Any();
                if (!exists)
                {
                    throw new Exception("Failed Add Users To Group: This group doesn't exists");
                }

                // The group's active memberships are loaded once and searched in memory for each
                // user.
                List<IDSGroupMembership> gm = db.GroupMemberships.Where(x => x.Active == 1 && x.GroupGuid.Equals(groupGuid)).ToList();

                string[] users = userGuids.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string userGuid in users)
                {

                    // Equals compares exactly, so a user GUID that differs only in case or
                    // surrounding spaces counts as a new member.
                    if (!gm.Any(x => x.UserGuid.Equals(userGuid)))
                    {
                        IDSGroupMembership groupMembership = new IDSGroupMembership();
                        groupMembership.InitializeNewObject(request, isNew: true);

                        // Only Active, GroupGuid and UserGuid are set here; OrganisationGuid, Hrid
                        // and TaskGuid are left as InitializeNewObject leaves them.
                        groupMembership.Active = 1;
                        groupMembership.GroupGuid = groupGuid;
                        groupMembership.UserGuid = userGuid;

                        db.GroupMemberships.Add(groupMembership);
                    }

                }
                // The rows are saved before the plugin is called, so a plugin failure throws with
                // the new memberships already stored.
                db.SaveChanges();
            }

            string message;
            if (!PluginRegistry.Instance.AddUsersToGroup(request.CurrentSessionGuid, userGuids, groupGuid, out message))
            {
                throw new Exception(message);
            }
        }

        /// <summary>
        /// Creates a group in an explicitly named organisation and passes true as isMelnotroAdmin,
        /// so names that Helper.IsValidGroupName rejects are accepted on this path.
        /// </summary>
        public string DoCreateGroupInAccount(ActionRequest request, string organisationGuid, string groupName)
        {
            if (string.IsNullOrEmpty(organisationGuid))
            {
                throw new Exception("OrganisationGuid cannot be empty");
            }

            return this.DoCreateGroup(request, groupName, organisationGuid, true);
        }
        
        /// <summary>
        /// Returns one page of membership rows, either those of filter.GroupGUID or those with the
        /// listed membership GUIDs, further narrowed by modification time and activity.
        /// recordLocator is the row offset returned by the previous call.
        /// </summary>
        public IDS_QueryGroupMemberships DoQueryGroupMembershipDetails(ActionRequest request, IDS_GroupMembershipFilter filter, int batchSize, string recordLocator)
        {
            // Prepare the result
            IDS_QueryGroupMemberships result = new IDS_QueryGroupMemberships();

            // The result and its record list are created first, so a page with no matching rows
            // still returns an empty list rather than null.
            result.GroupMemberships = new IDS_Assets() { Records = new _IDS_ParametersList() };

            // Validation - check error scenarios
            if (filter == null || ((filter.GroupMembershipIds == null || !filter.GroupMembershipIds.Any()) && string.IsNullOrEmpty(filter.GroupGUID)))
            {
                // At least one selector is required: a non-empty GroupMembershipIds list or a
                // GroupGUID.
                throw new Exception("Filter cannot be empty");
            }

            if (batchSize < 0)
            {
                throw new Exception("Invalid batchSize");
            }
            
            // Get outstanding parameters
            int take = (batchSize == 0 || batchSize > 500) ? 500 : batchSize;
            // A batchSize of 0 or above 500 becomes 500, so 0 gives 500, 800 gives 500 and 50
            // gives 50. A non-numeric recordLocator makes Convert.ToInt32 throw a FormatException.
            int skip = string.IsNullOrEmpty(recordLocator) ? 0 : Convert.ToInt32(recordLocator);
            
            using (DataContext db = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                List<string> groupMembershipIds = new List<string>();
                
                // This is the default query by group. The block below replaces it entirely when
                // membership GUIDs are given.
                IQueryable<IDSGroupMembership> groupMembershipsIE = db.GroupMemberships.Where(x => x.GroupGuid.Equals(filter.GroupGUID));

                if (filter.GroupMembershipIds != null && filter.GroupMembershipIds.Any())
                {
                    // Add the group membership
                    groupMembershipIds.AddRange(filter.GroupMembershipIds);
                    
                    // When membership GUIDs are given, GroupGUID no longer filters anything, so
                    // listed memberships from other groups are returned too.
                    groupMembershipsIE = db.GroupMemberships.Where(x => groupMembershipIds.Contains(x.Guid));
                }

                if (Helper.DateTimeIsSpecified(filter.Modified))
                {
                    // Rows modified at or after filter.Modified are kept;
                    // Helper.DateTimeIsSpecified decides whether the date counts as given.
                    groupMembershipsIE = groupMembershipsIE.Where(x => x.LastModifiedAt >= filter.Modified);
                }

                // Without ActiveOnly, deactivated memberships are returned as well.
                if (filter.ActiveOnly)
                {
                    groupMembershipsIE = groupMembershipsIE.Where(x => x.Active == 1);
                }

                // Guard for sync scenarios when new records are added to the top
                groupMembershipsIE = groupMembershipsIE.OrderBy(x => x.CreatedAt).Skip(skip).Take(take);

                // The query runs here, one page at a time, and each row is copied into a parameter
                // record.
                foreach (IDSGroupMembership groupMembership in groupMembershipsIE)
                {
                    IDS_Parameters abstractParam = new IDS_Parameters() { Records = new _IDS_ParameterList() };
                    abstractParam.CopyFromDBGroupMembership(groupMembership);
                    result.GroupMemberships.Records.Add(abstractParam);
                }
            }

            // Sort out the record locator - utilisation of skip parameter
            result.RecordLocator = (skip + take).ToString(CultureInfo.InvariantCulture);
            // A page shorter than take means the end. For example, with take 500 and exactly 500
            // rows left, the locator becomes "500", and only the next call, returning 0 rows,
            // reports Done.
            result.Done = result.GroupMemberships.Records.Count < take;

            if (result.Done)
            {
                // A null locator marks the end of the data.
                result.RecordLocator = null;
            }

            return result;
        }

        /// <summary>
        /// Pages through groups by GUID list, organisation and modification time, ordered by
        /// creation time, and adds each group's active member count. recordLocator works as in
        /// DoQueryGroupMembershipDetails, but the cap is Constants.MaxBatchPerQuery.
        /// </summary>
        public IDS_QueryGroups DoQueryGroupDetails(IDS_GroupFilter filter, int batchSize, string recordLocator)
        {
            if (filter == null)
            {
                throw new Exception("Filter cannot be empty");
            }

            if (batchSize < 0)
            {
                throw new Exception("Invalid batchSize");
            }

            int take = (batchSize == 0 || batchSize > Constants.MaxBatchPerQuery) ? Constants.MaxBatchPerQuery : batchSize;
            int skip = string.IsNullOrEmpty(recordLocator) ? 0 : Convert.ToInt32(recordLocator);

            IDS_QueryGroups result = new IDS_QueryGroups { Groups = new IDS_Assets { Records = new _IDS_ParametersList() } };

            using (DataContext db = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                // Each non-empty part of the filter adds another Where, so the parts combine with
                // AND, and an empty filter matches every group.
                IQueryable<IDSGroup> groups = db.Groups;
                if (filter.GroupIds != null && filter.GroupIds.Count > 0)
                {
                    // The GUIDs are copied to a local list that the query captures, and they
                    // become an IN condition when the query runs.
                    List<string> groupIds = filter.GroupIds.ToList();
                    groups = groups.Where(x => groupIds.Contains(x.Guid));
                }

                if (!string.IsNullOrEmpty(filter.OrganisationGUID))
                {
                    string organisationGuid = filter.OrganisationGUID;
                    groups = groups.Where(x => x.OrganisationGuid.Equals(organisationGuid));
                }

                if (Helper.DateTimeIsSpecified(filter.Modified))
                {
                    DateTime modified = filter.Modified;
                    groups = groups.Where(x => x.LastModifiedAt >= modified);
                }

                // GetExtraData true is the only way to include soft-deleted groups.
                if (!filter.GetExtraData)
                {
                    groups = groups.Where(x => x.Active == 1);
                }

                // The page is loaded into a list before the loop, so the count queries inside it
                // run on the same context after that read has finished.
                foreach (IDSGroup group in groups.OrderBy(x => x.CreatedAt).Skip(skip).Take(take).ToList())
                {
                    // One count query runs per group on the page. It counts active memberships
                    // whether or not the member user is still active.
                    int membersCount = db.GroupMemberships.Count(x => x.GroupGuid.Equals(group.Guid) && x.Active == 1);
                    IDS_Parameters parameters = new IDS_Parameters { Records = new _IDS_ParameterList() };
                    parameters.CopyFromIDSGroupToIDSParameters(group, membersCount);
                    result.Groups.Records.Add(parameters);
                }
            }

            // Same end rule as above: Done when fewer than take groups come back, and then the
            // locator is cleared.
            result.RecordLocator = (skip + take).ToString(CultureInfo.InvariantCulture);
            result.Done = result.Groups.Records.Count < take;
            if (result.Done)
            {
                result.RecordLocator = null;
            }

            return result;
        }

        /// <summary>
        /// One page of the active groups that match the filter (a Dynamic LINQ condition over the group's columns, see
        /// Helper.PrepareFilter), in the order of orderBy (by name when empty), with their member counts and, with
        /// fillUsers, their active members.
        /// </summary>
        public PaginationResultOfGroups DoGetGroups(ActionRequest request, string filter, string orderBy, int batchSize, int recordLocator, bool fillUsers)
        {
            // Unlike the two query methods above, the offset arrives as an int and the result
            // reports a total count instead of a record locator.
            if (batchSize < 0)
            {
                throw new Exception("Invalid batchSize");
            }

            int take = (batchSize == 0 || batchSize > Constants.MaxBatchPerQuery) ? Constants.MaxBatchPerQuery : batchSize;

            using (DataContext db = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                // The filter string is turned into a Dynamic LINQ condition by
                // Helper.PrepareFilter and applied in the database.
                IQueryable<IDSGroup> groups = db.Groups.Where(Helper.PrepareFilter(filter));
                // The total is counted over the filtered query before paging, so HasMore can be
                // computed without another round trip.
                int total = groups.Count();
                // orderBy is a Dynamic LINQ ordering string, and "Name" is used when it is empty.
                // Skip takes recordLocator directly as the row offset.
                List<IDSGroup> page = groups.OrderBy(string.IsNullOrEmpty(orderBy) ? "Name" : orderBy).Skip(recordLocator).Take(take).ToList();

                List<string> groupGuids = page.Select(x => x.Guid).ToList();
                // A single joined query gets the members of every group on the page. Only active
                // memberships of active users are included, so MemberCount here can be lower than
                // the count in DoQueryGroupDetails.
                var members = (from m in db.GroupMemberships
                               join u in db.Users on m.UserGuid equals u.Guid
                               where m.Active == 1 && u.Active == 1 && groupGuids.Contains(m.GroupGuid)
                               select new { m.GroupGuid, u.Guid, u.UserName, u.Email }).ToList();

                // HasMore compares the rows consumed with the total. For example, offset 50 plus a
                // page of 25 against a total of 75 gives false. Members are grouped in memory by
                // group GUID, and Users stays an empty list unless fillUsers is set.
                return new PaginationResultOfGroups
                {
                    TotalCount = total,
                    HasMore = recordLocator + page.Count < total,
                    Items = page.Select(g => new Group
                    {
                        Guid = g.Guid,
                        Name = g.Name,
                        MemberCount = members.Count(m => m.GroupGuid == g.Guid),
                        Users = fillUsers
                            ? members.Where(m => m.GroupGuid == g.Guid).Select(m => new GroupUser { Guid = m.Guid, UserName = m.UserName, Email = m.Email }).ToList()
                            : new List<GroupUser>()
                    }).ToList()
                };
            }
        }
    }
}
