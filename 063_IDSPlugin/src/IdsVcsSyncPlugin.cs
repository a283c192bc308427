using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.IDSServiceProxy;
using IDSPlugin.Classes;
using IDSPluginInterface;
using Newtonsoft.Json;

namespace IDSPlugin
{
    /// <summary>
    /// Implements all the necessary methods of the IDS plugin. Following methods are implemented:
    /// AddUser, UpdateUser, ActivateUser, DeactivateUser, CreateGroup, DeleteGroup, UpdateGroup
    /// AddUserToGroup - Synchronize all groups, where user participates
    /// AddUsersToGroup - Synchronize all users, which belong to that group
    /// RemoveUsersFromGroup - Synchronize all users, which belong to that group
    /// AddUserToGroups - Synchronize all groups for that user
    /// RemoveUserFromGroups - Synchronize all groups for that user
    /// </summary>
    public class IdsVcsSyncPlugin : IDSPluginInterface.IDSPlugin
    {
        private readonly IDSClient idsClient;
        
        /// <summary>
        /// pluginParameters goes to both the base class and the identity-service client.
        /// </summary>
        public IdsVcsSyncPlugin(string pluginParameters) : base(pluginParameters)
        {
            /// Initialize IDS client, which allows to make calls to IDS API
            idsClient = new IDSClient(pluginParameters);
            
            /// Init Logger. All log messages will be stored in:  "%Data%/Logs/IDS/VcsSyncPlugin.log"
            NLogHelper.ConfigurateLogger("IDS/VcsSyncPlugin");

            /// Validation of certificates for calls to HTTPS
            ServicePointManager.ServerCertificateValidationCallback =
                delegate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors policyErrors)
                {
                    // Replaces the process-wide HTTPS validation, so this applies to every request
                    // in the app domain, not only this plugin's. A certificate is accepted only
                    // when it has no policy errors at all.
                    return policyErrors == SslPolicyErrors.None;
                };
        }

        /// <summary>
        /// Implementation is necessary to avoid expiration of IDS plugin. Do not change it.
        /// </summary>
        public override object InitializeLifetimeService()
        {
            // Returning null gives the remoting object an infinite lease, so the host's proxy to
            // it stays valid.
            return null;
        }

        /// <summary>
        /// Method returns the name of IDS plugin.
        /// </summary>
        public override string Name()
        {
            return "VcsSync";
        }

        /// <summary>
        /// Method returns the GUID of IDS plugin.
        /// </summary>
        public override string GUID()
        {
            return "317A1A54-CD31-496B-8D7A-605AE5A2EA39";
        }

        /// <summary>
        /// Not supported by current version of plugin.
        /// </summary>
        /// <param name="sessionId">Unique session Id for current user</param>
        /// <param name="userDetails">User details in JSON string format</param>
        /// <param name="errorMsg">If the operation fail then output contains the error description</param>
        /// <returns>Return TRUE if operation completed successfully, otherwise returns FALSE</returns>
        public override bool CreateNewUser(string sessionId, string userDetails, out string errorMsg)
        {
            errorMsg = "VcsSyncPlugin: Method 'CreateNewUser' not supported";
            return false;
        }

        /// <summary>
        /// Add a specified user to database
        /// </summary>
        /// <param name="sessionId">Unique session Id for current user</param>
        /// <param name="userDetails">User details in JSON string format</param>
        /// <param name="errorMsg">If the operation fail then output contains the error description</param>
        /// <returns>Return TRUE if operation completed successfully, otherwise returns FALSE</returns>
        public override bool AddUser(string sessionId, string userDetails, out string errorMsg)
        {
            errorMsg = string.Empty;
            try
            {
                /// Check if IDS credentials are valid
                idsClient.ValidateSession(sessionId);

                // A name with characters above 255 is skipped, and true is still returned so the
                // host does not report an error for an account that is deliberately not mirrored.
                var user = JsonConvert.DeserializeObject<IDS_User>(userDetails); // Parse user's information

                if (!ValidatateUserName(user.UserName))
                {
                    return true;
                }
                
                /// Create user with the same name and password 
                SyncVcs.AddUser(user);

                NLogHelper.Trace("User " + user.UserName + " has been added\r\n");
                return true;
            }
            catch (Exception exc)
            {
                errorMsg = exc.Message;
                NLogHelper.Error(exc);
            }
            return false;
        }

        /// <summary>
        /// Updates a specified user to database
        /// </summary>
        /// <param name="sessionId">Unique session Id for current user</param>
        /// <param name="userDetails">User details in JSON string format</param>
        /// <param name="errorMsg">If the operation fail then output contains the error description</param>
        /// <returns>Return TRUE if operation completed successfully, otherwise returns FALSE</returns>
        public override bool UpdateUser(string sessionId, string userDetails, out string errorMsg)
        {
            errorMsg = string.Empty;
            try
            {
                // The session is checked later, inside GetIdsAccount, after parsing and the name
                // check. So a skipped name returns true without the session being validated.
                var user = JsonConvert.DeserializeObject<IDS_User>(userDetails);
                if (!ValidatateUserName(user.UserName))
                {
                    return true;
                }
                var account = GetIdsAccount(sessionId);
                // Looks up the stored identity-service record by GUID. Its current name is the old
                // name used for a rename, and its groups drive the group sync.
                var idsUser = GetIdsUserByGuid(account, user.UserId);
                if (idsUser == null)
                {
                    throw new Exception(string.Format("User Guid='{0}' not found!", user.UserId));
                }

                /// Sync user to VCS
                SyncVcs.UpdateUser(user, idsUser);

                /// Sync groups for user
                var idsGroups = GetGroupsFromAssets(idsUser.Groups);
                // Groups with names above 255 are dropped before syncing, so the user is also
                // removed from any such repository group.
                SyncVcs.SyncGroupsForUser(user.UserName, ValidateItemList(idsGroups.Values));

                NLogHelper.Trace("User " + user.UserName + " has been updated\r\n");
                return true;
            }
            catch (Exception exc)
            {
                errorMsg = exc.Message;
                NLogHelper.Error(exc);
            }
            return false;
        }

        /// <summary>
        /// Activate user
        /// </summary>
        /// <param name="sessionId">Unique generated GUID SessionID</param>
        /// <param name="userGuid">Unique generated GUID UserID</param>
        /// <param name="newPassword">New user password</param>
        /// <param name="profilePicture">User image. Always send empty string</param>
        /// <param name="errorMessage">If the operation fail then output contains the error description</param>
        /// <returns>
        /// Return True if operation completed successfully, otherwise returns False.
        /// </returns>
        public override bool ActivateUser(string sessionId, string userGuid, string newPassword, string profilePicture, out string errorMessage)
        {
            errorMessage = string.Empty;
            try
            {
                // Activation is deliberately a no-op that reports success. Deactivation deletes
                // the account, and a later UpdateUser recreates it.
                return true;
            }
            catch (Exception exc)
            {
                errorMessage = exc.Message;
                NLogHelper.Error(exc);
            }
            return false;
        }
        
        /// <summary>
        /// Remove user from database
        /// </summary>
        /// <param name="sessionId">Unique session Id for current user</param>
        /// <param name="userGuid">User identification</param>
        /// <param name="deleteUser">Optional parameter that indicates if you want to delete the user from the DXP Server Database</param>
        /// <param name="errorMessage">If the operation fail then output contains the error description</param>
        /// <returns>Return TRUE if operation completed successfully, otherwise returns FALSE</returns>
        public override bool DeactivateUser(string sessionId, string userGuid, bool deleteUser, out string errorMessage)
        {
            errorMessage = string.Empty;
            try
            {
                idsClient.ValidateSession(sessionId);
                // Asks for at most one record, because a GUID should match exactly one user. Zero
                // records throws.
                IDSQueryUsers query = idsClient.QueryUsersDetails(new IDSUserFilter() { UserIds = new List<string>() { userGuid } }, 1, string.Empty);
                if (query.Records.Count != 1)
                {
                    throw new Exception("Failed to get user by GUID " + userGuid);
                }

                /// Delete user in VCS
                SyncVcs.RemoveUser(query.Records[0].UserName);
                
                NLogHelper.Trace("User '" + query.Records[0].UserName + "' has been deactivated\r\n");
                return true;
            }
            catch (Exception exc)
            {
                errorMessage = exc.Message;
                NLogHelper.Error(exc);
            }
            return false;
        }

        /// <summary>
        /// Create group in external database
        /// </summary>
        /// <param name="sessionId">Unique session Id for current user</param>
        /// <param name="groupName">The name of new group</param>
        /// <param name="organisationGuid">Organization GUID</param>
        /// <param name="isMelnotroAdmin">Always send false</param>
        /// <param name="errorMessage">If the operation fail then output contains the error description</param>
        /// <returns>Return TRUE if operation completed successfully, otherwise returns FALSE</returns>
        public override bool CreateGroup(string sessionId, string groupName, string organisationGuid, bool isMelnotroAdmin, out string errorMessage)
        {
            errorMessage = string.Empty;
            try
            {
                /// Check if IDS credentials are valid
                idsClient.ValidateSession(sessionId);

                // The check runs after the session is validated. A skipped name still returns
                // success.
                if (!ValidatateRoleName(groupName))
                {
                    return true;
                }

                /// Create group in VCS
                SyncVcs.AddGroup(groupName);

                NLogHelper.Trace("Group '" + groupName + "' has been created\r\n");
                return true;
            }
            catch (Exception exc)
            {
                errorMessage = exc.Message;
                NLogHelper.Error(exc);
            }
            return false;
        }

        /// <summary>
        /// Removes the group from database
        /// </summary>
        /// <param name="sessionId">Unique session Id for current user</param>
        /// <param name="groupGuid">Unique identificator of group from Identity Service</param>
        /// <param name="errorMessage">If the operation fail then output contains the error description</param>
        /// <returns>Return TRUE if operation completed successfully, otherwise returns FALSE</returns>
        public override bool DeleteGroup(string sessionId, string groupGuid, out string errorMessage)
        {
            errorMessage = string.Empty;
            try
            {
                var idsAccount = GetIdsAccount(sessionId);

                /// Get group through verification. 
                var group = GetGroupById(idsAccount, groupGuid);
                if (string.IsNullOrEmpty(group))
                {
                    throw new Exception(string.Format("Role with id={0} not found!", groupGuid));
                }

                /// Remove group in VCS
                SyncVcs.RemoveGroup(group);

                NLogHelper.Trace("Group '" + group + "' has been deleted\r\n");
                return true;
            }
            catch (Exception exc)
            {
                errorMessage = exc.Message;
                NLogHelper.Error(exc);
            }
            return false;
        }

        /// <summary>
        /// Updates a group in database
        /// </summary>
        /// <param name="sessionId">Unique session Id for current user</param>
        /// <param name="groupGuid">Unique identificator of Group</param>
        /// <param name="groupName">New name for the group</param>
        /// <param name="errorMessage">If the operation fail then output contains the error description</param>
        /// <returns>Return TRUE if operation completed successfully, otherwise returns FALSE</returns>
        public override bool UpdateGroup(string sessionId, string groupGuid, string groupName, out string errorMessage)
        {
            errorMessage = string.Empty;
            try
            {
                // The new name is checked before the lookup, so a rename to a skipped name leaves
                // the repository group unchanged.
                if (!ValidatateRoleName(groupName))
                {
                    return true;
                }

                var idsAccount = GetIdsAccount(sessionId);

                // This is the group's current identity-service name, used as the old name when
                // renaming.
                var groupFromVcs = GetGroupById(idsAccount, groupGuid);
                // A GUID missing from the account is treated as a new group. Only creation
                // happens, with no membership sync.
                if (string.IsNullOrEmpty(groupFromVcs))
                {
                    // Group not found in IDS account
                    SyncVcs.UpdateGroup(string.Empty, groupName); // Create group
                    NLogHelper.Trace("Group '" + groupName + "' has been updated\r\n");
                    return true;
                }
                
                /// Rename group
                SyncVcs.UpdateGroup(groupFromVcs, groupName);

                /// Get users for group
                var usersInGroup = GetUsersFromGroupId(idsAccount, groupGuid);

                /// Sync users for group
                SyncVcs.SyncUsersForGroup(groupName, ValidateItemList(usersInGroup.Values));
                
                NLogHelper.Trace("Group '" + groupName + "' has been updated\r\n");
                return true;
            }
            catch (Exception exc)
            {
                errorMessage = exc.Message;
                NLogHelper.Error(exc);
            }
            return false;
        }

        /// <summary>
        /// Add user (user GUID) to group (GUID)
        /// </summary>
        /// <param name="sessionId">Unique generated GUID</param>
        /// <param name="userGuid">Unique GUID of existing user</param>
        /// <param name="groupGuid">Unique GUID of existing role</param>
        /// <param name="taskGuid">Unique GUID of task (always send "Empty Guid")</param>
        /// <param name="errorMessage">If the operation failed then output contains the error description</param>
        /// <returns>True in case of success, otherwise returns false.</returns>
        public override bool AddUserToGroup(string sessionId, string userGuid, string groupGuid, string taskGuid, out string errorMessage)
        {
            errorMessage = string.Empty;
            try
            {
                var idsAccount = GetIdsAccount(sessionId);

                /// Get group name through group id
                var groupName = GetGroupById(idsAccount, groupGuid);
                if (string.IsNullOrEmpty(groupName))
                { 
                    throw new Exception(string.Format("Role with id={0} not found!", groupGuid));
                }

                /// Get users to add them to group
                var users = GetUsersFromGroupId(idsAccount, groupGuid);
                // Accepts a comma-separated list despite the single GUID name. GUIDs not found in
                // the account are silently ignored.
                var usersForAdding = GetIdsUsersByUserGuids(idsAccount, userGuid);
                foreach (var user in usersForAdding)
                {
                    if (!users.ContainsKey(user.Key))
                    {
                        // Keys are user GUIDs, so a user already in the group is not duplicated.
                        users.Add(user.Key, user.Value);
                    }
                }

                /// Sync all users
                SyncVcs.SyncUsersForGroup(groupName, ValidateItemList(users.Values));
                
                NLogHelper.Trace("User(s) '" + string.Join(", ", usersForAdding.Values) + "' has been added to Role " + groupName + " by Task " + taskGuid + "\r\n");
                return true;
            }
            catch (Exception exc)
            {
                errorMessage = exc.Message;
                NLogHelper.Error(exc);
            }
            return false;
        }

        /// <summary>
        /// Add one or more user (users GUIDs separated by comma) to group (GUID)
        /// </summary>
        /// <param name="sessionId">Unique session ID for current user</param>
        /// <param name="userGuids">Unique GUIDs of existing users</param>
        /// <param name="groupGuid">Unique GUID of existing role</param>
        /// <param name="errorMessage">If the operation fail then output contains the error description</param>
        /// <returns>True in case of success, otherwise returns false.</returns>
        public override bool AddUsersToGroup(string sessionId, string userGuids, string groupGuid, out string errorMessage)
        {
            errorMessage = string.Empty;
            try
            {
                var idsAccount = GetIdsAccount(sessionId);

                /// Get group name through group id
                var groupName = GetGroupById(idsAccount, groupGuid);
                if (string.IsNullOrEmpty(groupName))
                {
                    throw new Exception(string.Format("Role with id={0} not found!", groupGuid));
                }

                /// Get users to add them to group
                var users = GetUsersFromGroupId(idsAccount, groupGuid);
                var usersForAdding = GetIdsUsersByUserGuids(idsAccount, userGuids);
                foreach (var user in usersForAdding)
                {
                    if (!users.ContainsKey(user.Key))
                    {
                        users.Add(user.Key, user.Value);
                    }
                }

                /// Sync all users
                SyncVcs.SyncUsersForGroup(groupName, ValidateItemList(users.Values));
                
                NLogHelper.Trace("User(s) '" + string.Join(", ", usersForAdding.Values) + "' has been added to Role " + groupName + "\r\n");
                return true;
            }
            catch (Exception exc)
            {
                errorMessage = exc.Message;
                NLogHelper.Error(exc);
            }
            return false;
        }

        /// <summary>
        /// Remove one or more user (users GUIDs separated by comma) from group (GUID)
        /// </summary>
        /// <param name="sessionId">Unique generated GUID</param>
        /// <param name="userGuids">Unique GUIDs of existing users</param>
        /// <param name="groupGuid">Unique GUID of existing role</param>
        /// <param name="errorMessage">If the operation fail then output contains the error description</param>
        /// <returns>True in case of success, otherwise returns false.</returns>
        public override bool RemoveUsersFromGroup(string sessionId, string userGuids, string groupGuid, out string errorMessage)
        {
            errorMessage = string.Empty;
            try
            {
                var idsAccount = GetIdsAccount(sessionId);

                /// Get group name through group id
                var groupName = GetGroupById(idsAccount, groupGuid);

                /// Get users to remove them from group
                var usersInGroup = GetUsersFromGroupId(idsAccount, groupGuid);
                var usersForRemoval = GetIdsUsersByUserGuids(idsAccount, userGuids);
                foreach (var user in usersForRemoval)
                {
                    if (usersInGroup.ContainsKey(user.Key))
                    {
                        usersInGroup.Remove(user.Key);
                    }
                }

                /// Sync all users
                SyncVcs.SyncUsersForGroup(groupName, ValidateItemList(usersInGroup.Values));
                NLogHelper.Trace("User(s) '" + string.Join(", ", usersForRemoval.Values) + "' has been removed from role '" + groupName + "'\r\n");
                return true;
            }
            catch (Exception exc)
            {
                errorMessage = exc.Message;
                NLogHelper.Error(exc);
            }
            return false;
        }

        /// <summary>
        /// Adds one user to several groups by merging the requested groups into the user's current
        /// ones and syncing the full set. Throws if the user GUID is unknown, because user.Groups
        /// is read without a null check.
        /// </summary>
        public override bool AddUserToGroups(string sessionId, string userGuid, string groupGuids, out string errorMessage)
        {
            errorMessage = string.Empty;
            try
            {
                var idsAccount = GetIdsAccount(sessionId);

                /// Get user to add him to group
                var user = GetIdsUserByGuid(idsAccount, userGuid);

                /// Get groups of user
                var groupsInUserProperties = GetGroupsFromAssets(user.Groups);

                /// Get groups to add them to user
                var groupsForAdding = GetGroups(idsAccount, groupGuids);
                foreach (var group in groupsForAdding)
                {
                    if (!groupsInUserProperties.ContainsKey(group.Key))
                    {
                        groupsInUserProperties.Add(group.Key, group.Value);
                    }
                }

                /// Sync all groups
                SyncVcs.SyncGroupsForUser(user.UserName, ValidateItemList(groupsInUserProperties.Values));
                NLogHelper.Trace("User '" + user.UserName + "' has been added to group(s) '" + string.Join(", ", groupsForAdding.Values) + "'\r\n");
                return true;
            }
            catch (Exception exc)
            {
                errorMessage = exc.Message;
                NLogHelper.Error(exc);
            }
            return false;
        }

        /// <summary>
        /// Mirror of AddUserToGroups. The requested groups are subtracted before the full sync, so
        /// the user leaves only those groups in the repository.
        /// </summary>
        public override bool RemoveUserFromGroups(string sessionId, string userGuid, string groupGuids, out string errorMessage)
        {
            errorMessage = string.Empty;
            try
            {
                var idsAccount = GetIdsAccount(sessionId);

                /// Get user to remove him from groups
                var user = GetIdsUserByGuid(idsAccount, userGuid);

                /// Get groups of user
                var groupsInUserProperties = GetGroupsFromAssets(user.Groups);

                /// Get groups to remove them from user
                var groupsForRemoval = GetGroups(idsAccount, groupGuids);
                foreach (var group in groupsForRemoval)
                {
                    if (groupsInUserProperties.ContainsKey(group.Key))
                    {
                        groupsInUserProperties.Remove(group.Key);
                    }
                }

                /// Sync all groups
                SyncVcs.SyncGroupsForUser(user.UserName, ValidateItemList(groupsInUserProperties.Values));
                NLogHelper.Trace("User '" + user.UserName + "' has been removed from group(s) '" + string.Join(", ", groupsForRemoval.Values) + "'\r\n");
                return true;
            }
            catch (Exception exc)
            {
                errorMessage = exc.Message;
                NLogHelper.Error(exc);
            }
            return false;
        }

        /// <summary>
        /// Retrieve users from group
        /// </summary>
        private Dictionary<string, string> GetUsersFromGroupId(IDSAccount idsAccount, string groupId)
        {
            Dictionary<string, string> result = new Dictionary<string, string>();
            // The configured system user is always excluded, so it is never added to or removed
            // from repository groups by membership syncs.
            var users = idsAccount.Users.Where(m => m.IsInGroup(groupId) && m.UserName != AppsServerConfigWrapper.Instance.SystemUserName);
            foreach (var user in users)
            {
                // Add throws if a GUID repeats, which would fail the whole operation.
                result.Add(user.UserId, user.UserName);
            }
            return result;
        }

        /// <summary>
        /// Turns group assets into a map from GroupId to Name. Entries missing either parameter are
        /// skipped. A null assets value gives an empty map.
        /// </summary>
        private Dictionary<string, string> GetGroupsFromAssets(IDSAssets assets)
        {
            Dictionary<string, string> result = new Dictionary<string, string>();

            if (assets == null)
            {
                return result;
            }

            foreach (var parameters in assets)
            {
                var group = parameters.FirstOrDefault(m => m.Name == "GroupId");
                var name = parameters.FirstOrDefault(m => m.Name == "Name");
                if (group != null && name != null)
                {
                    // A repeated GroupId throws here.
                    result.Add(group.Value, name.Value);
                }
            }
            return result;
        }

        private string GetGroupById(IDSAccount idsAccount, string groupId)
        {
            var groups = GetGroupsFromAssets(idsAccount.Groups);
            if (groups.ContainsKey(groupId))
            {
                return groups[groupId];
            }
            return string.Empty;
        }

        private Dictionary<string, string> GetGroups(IDSAccount idsAccount, string groupIds)
        {
            // Exact, case-sensitive match on the comma-split GUIDs. Entries with spaces after
            // commas, as in "a, b", will not match.
            return GetGroupsFromAssets(idsAccount.Groups)
                .Where(m => groupIds.Split(',').Contains(m.Key))
                .ToDictionary(m => m.Key, m => m.Value);
        }

        private IDSUser GetIdsUserByGuid(IDSAccount idsAccount, string userId)
        {
            return idsAccount.Users.FirstOrDefault(m => m.UserId == userId);
        }

        private Dictionary<string, string> GetIdsUsersByUserGuids(IDSAccount idsAccount, string userIds)
        {
            // Splits again for each user. Matching is exact, and ToDictionary throws on a repeated
            // UserId.
            return idsAccount.Users.Where(m => userIds.Split(',').Any(d => d == m.UserId))
                .ToDictionary(m => m.UserId, m => m.UserName);
        }

        /// <summary>
        /// Method returns <see cref="IDSAccount"/> wit session verification
        /// </summary>
        /// <param name="sessionId">Unique session Id for current user</param>
        /// <returns>Instance of <see cref="IDSAccount"/></returns>
        private IDSAccount GetIdsAccount(string sessionId)
        {
            /// Verify session
            idsClient.ValidateSession(sessionId);
            // Every lookup validates the session first and then fetches a fresh account snapshot.
            return idsClient.GetAccountInfo();
        }

        private bool ValidatateUserName(string input)
        {
            if (!ContainsUnicodeCharacter(input))
            {
                NLogHelper.Trace(string.Format("User '{0}' skipped, because name contains non unicode characters", input));
                return false;
            }
            return true;
        }

        private bool ValidatateRoleName(string input)
        {
            if (!ContainsUnicodeCharacter(input))
            {
                NLogHelper.Trace(string.Format("Role '{0}' skipped, because name contains non unicode characters", input));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Despite its name, this returns true when every character is at most 255, which is
        /// Latin-1. For example, "Jose" passes, but any name containing a character above 255
        /// fails. Null input throws.
        /// </summary>
        private bool ContainsUnicodeCharacter(string input)
        {
            return !input.Any(c => c > 255);
        }

        /// <summary>
        /// Materialised with ToList, so the sync methods can enumerate the list more than once
        /// without filtering again.
        /// </summary>
        private IEnumerable<string> ValidateItemList(IEnumerable<string> input)
        {
            return input.Where(ContainsUnicodeCharacter).ToList();
        }
    }
}
