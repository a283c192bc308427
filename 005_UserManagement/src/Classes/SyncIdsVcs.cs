/*
 * Mirrors users and roles from the identity membership store into an SVN repository's users and
 * groups, through one lazily created SvnWorker shared by all calls. Each sync reads the current
 * membership data, compares it with what SvnWorker reports, and then creates, renames, removes or
 * regroups entries to match. Memberships are reconciled last, after the account or group itself is
 * in place. Users that a role sync has to create get a random password, and their names come back
 * in a message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Security;
using Melnotro.DxpAppServer.SvnLib;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.Web;

namespace UserManagement.Classes
{
    public static class SyncIdsVcs
    {
        private static SvnWorker svnWorker;

        private static readonly string PathToRepositoryRoot = AppsServerConfigWrapper.Instance.GetDataPath("Repository");
        private static readonly object Padlock = new object();

        private static SvnWorker SvnWorker {
            get
            {
                // The lock makes concurrent first calls build a single worker; later calls still
                // take the lock but only return the cached one.
                lock (Padlock)
                {
                    return svnWorker ?? (svnWorker = new SvnWorker { RepositoryRoot = PathToRepositoryRoot });
                }
            }
        }

        public static bool UserExists(string userName)
        {
            return SvnWorker.UserExists(userName);
        }

        public static void RemoveUser(string userName)
        {
            if (SvnWorker.UserExists(userName)) SvnWorker.RemoveUser(userName);
        }

        public static string SyncUser(string userName)
        {
            var message = string.Empty;

            // A user name of "*" gets a placeholder user without any lookup; any other name must
            // exist in the membership account.
            IDSUser idsUser = GetUserToSync(userName);

            if (idsUser == null)
            {
                throw new Exception("User Name not found in database!");
            }

            // No password is available here, so a missing SVN user stops the sync with an
            // exception instead of being created.
            if (!SvnWorker.UserExists(userName))
            {
                throw new ApplicationException(String.Format("You should change password for user {0} to synchronize your Contoso Vault user and SVN user", userName));
            }

            SyncGroupsForUser(idsUser);

            return message;
        }

        private static IDSUser GetUserToSync(string userName)
        {
            if(userName == "*")
            {
                return new IDSUser()
                {
                    UserName = "*"
                };
            }

            // Loads the whole account through the membership provider and matches the name
            // exactly; null means the user was not found.
            var idsAccount = (Membership.Provider as IDSMembershipProvider).GetAccountInfo();
            return idsAccount.Users.FirstOrDefault(u => u.UserName == userName);
        }

        public static void SyncUser(string userNameOld, string userNameNew, string password)
        {
            if (string.IsNullOrEmpty(userNameNew)) throw new Exception("New User Name is empty");
            
            var idsAccount = (Membership.Provider as IDSMembershipProvider).GetAccountInfo();
            var userNew = idsAccount.Users.FirstOrDefault(u => u.UserName == userNameNew);
            if (userNew == null)
            {
                throw new Exception("User Name not found in database!");
            }

            // Existence is captured once before any change, so the branches below act on the state
            // as it was on entry.
            var isOldUserExists = !string.IsNullOrEmpty(userNameOld) && SvnWorker.UserExists(userNameOld);
            var isNewUserExists = !string.IsNullOrEmpty(userNameNew) && SvnWorker.UserExists(userNameNew);

            // With no old name, the user is new and is created only if missing, but a password is
            // demanded even when the SVN user already exists.
            if (string.IsNullOrEmpty(userNameOld))
            {
                if (string.IsNullOrEmpty(password)) throw new Exception("Password field is required (for sync with VCS)");
                if (!SvnWorker.UserExists(userNameNew)) SvnWorker.CreateUser(userNameNew, password);
            }
            else if (userNameNew == userNameOld)
            {
                // With an unchanged name, a missing SVN user is created, which needs a password.
                // An existing one gets a new password only if one was given.
                if(!isNewUserExists)
                {
                    if (string.IsNullOrEmpty(password)) throw new Exception("Password field is required (for sync with VCS)");
                    SvnWorker.CreateUser(userNameNew, password);

                }
                else if (!string.IsNullOrEmpty(password))
                {
                    SvnWorker.ChangePassword(userNameNew, password);
                }

            }
            else if (userNameNew != userNameOld)
            {
                // For a renamed user: if both names exist in SVN, the old entry is dropped. If
                // only the old name exists, it is renamed. If neither exists, the user is created
                // with the password. For example, old "jdoe" present and new "john" absent renames
                // jdoe to john.
                if (isOldUserExists && isNewUserExists) svnWorker.RemoveUser(userNameOld);
                else if (!isOldUserExists && isNewUserExists) { } // .... Nothing to do
                else 
                {
                    if (isOldUserExists && !isNewUserExists) SvnWorker.RenameUser(userNameOld, userNameNew);
                    else if (!isOldUserExists && !isNewUserExists)
                    {
                        if (string.IsNullOrEmpty(password)) throw new Exception("Password field is required (for sync with VCS)");
                        SvnWorker.CreateUser(userNameNew, password);
                    }
                }

                // Any given password is then applied to the new name, even in the create case,
                // where it sets the same password again.
                if (!string.IsNullOrEmpty(password)) SvnWorker.ChangePassword(userNameNew, password);
            }

            // Group membership is synced on every path, using the membership record for the new
            // name.
            SyncGroupsForUser(userNew);
        }

        public static bool GroupExists(string groupName)
        {
            return SvnWorker.GroupExists(groupName);
        }

        public static void RemoveGroup(string groupName)
        {
            if (SvnWorker.GroupExists(groupName)) 
                SvnWorker.RemoveGroup(groupName);
        }


        public static void SyncGroup(string groupNameOld, string groupNameNew)
        {
            var message = string.Empty;
            SyncGroup(groupNameOld, groupNameNew, out message);
        }

        public static void SyncGroup(string groupNameOld, string groupNameNew, out string message)
        {
            message = string.Empty;
            if (string.IsNullOrEmpty(groupNameNew)) throw new Exception("Group Name after edit is empty");
            // With no old name, the group is created if absent. With a changed name, the method
            // throws if the new name is taken and renames only when the old group exists.
            if (string.IsNullOrEmpty(groupNameOld))
            {
                if (!SvnWorker.GroupExists(groupNameNew)) SvnWorker.CreateGroup(groupNameNew);
            }
            else if (groupNameOld != groupNameNew)
            {
                if (SvnWorker.GroupExists(groupNameNew))
                {
                    throw new Exception(string.Format("Role with name {0} already exists!", groupNameNew));
                }

                if (SvnWorker.GroupExists(groupNameOld)) SvnWorker.RenameGroup(groupNameOld, groupNameNew);
            }
            // Members are reconciled under the new name. For example, newly created users "a" and
            // "b" give the password-change text followed by a line "a, b".
            var newUsers = SyncUsersForGroup(groupNameNew);
            if (newUsers.Any())
            {
                message = string.Join(", ", newUsers);
                message = "You should change password for the following users:" + Environment.NewLine + message;
            }
        }

        private static IEnumerable<string> SyncUsersForGroup(string groupName)
        {
            var usersOld = SvnWorker.GetUsersInGroup(groupName).Where(m => !string.IsNullOrEmpty(m)).ToList();
            var newUsers = (from user in Utils.GetUsers() where user.Groups.ContainsValue(groupName) select user).ToList();

            foreach (var userName in usersOld)
            {
                if (newUsers.FirstOrDefault(u => u.UserName == userName) == null) SvnWorker.RemoveUserFromGroup(groupName, userName);
            }

            var userNamesWithTooShortPassword = new List<string>();
            foreach (var userNew in newUsers)
            {
                if (usersOld.IndexOf(userNew.UserName) != -1) continue;
                if (!SvnWorker.UserExists(userNew.UserName))
                {
                    // A user unknown to SVN is created with a random GUID password and reported
                    // back for a password change.
                    SvnWorker.CreateUser(userNew.UserName, Guid.NewGuid().ToString());
                    userNamesWithTooShortPassword.Add(userNew.UserName);
                }
                SvnWorker.AddUserToGroup(groupName, userNew.UserName);
            }

            return userNamesWithTooShortPassword;
        }

        private static void SyncGroupsForUser(IDSUser user)
        {
            IList<DXPGroup> dxpGroups = Utils.GetGroups(user.Groups);

            var userGroupsOld = SvnWorker.GetGroupsForUser(user.UserName).ToList();
            foreach (var groupName in userGroupsOld)
            {
                if (dxpGroups.FirstOrDefault(g => g.GroupName == groupName) == null) SvnWorker.RemoveUserFromGroup(groupName, user.UserName);
            }

            foreach (var dxpGroup in dxpGroups)
            {
                if (userGroupsOld.IndexOf(dxpGroup.GroupName) != -1) continue;
                // The user is added only to groups that already exist in SVN; roles without an SVN
                // group are skipped, not created.
                if (SvnWorker.GroupExists(dxpGroup.GroupName)) SvnWorker.AddUserToGroup(dxpGroup.GroupName, user.UserName);
            }

        }
    }
}
