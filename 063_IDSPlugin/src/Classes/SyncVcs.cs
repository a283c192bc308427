/*
 * Mirrors identity-service users, groups and memberships into a version-control user store through
 * one SvnWorker rooted at the configured "Repository" data path. Public methods reach the worker
 * through the SvnLib property, which builds it once under a lock on first use and then shares it
 * with every caller. The add and remove calls check for existence first, so repeating them changes
 * nothing. The Sync methods make stored membership match a given name list, adding missing links
 * and dropping extra ones, with names compared case-insensitively.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Melnotro.DxpAppServer.SvnLib;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.IDSServiceProxy;

namespace IDSPlugin.Classes
{
    public static class SyncVcs
    {
        /// <summary>
        /// Very simple implementation of synchronization. Feel free to change code.
        /// </summary>
        private static readonly string PathToRepositoryRoot = AppsServerConfigWrapper.Instance.GetDataPath("Repository");

        private static SvnWorker svnWorker;

        private static readonly object Padlock = new object();

        private static SvnWorker SvnLib
        {
            get
            {
                // The lock stops two threads that arrive together on first use from each creating
                // their own worker.
                lock (Padlock)
                {
                    if (svnWorker == null)
                    {
                        svnWorker = new SvnWorker { RepositoryRoot = PathToRepositoryRoot };
                    }
                    return svnWorker;
                }
            }
        }

        public static bool UserExists(string userName)
        {
            return SvnLib.UserExists(userName);
        }

        public static void RemoveUser(string userName)
        {
            if (SvnLib.UserExists(userName))
            {
                SvnLib.RemoveUser(userName);
            }
        }

        public static void AddUser(IDS_User user)
        {
            if (!SvnLib.UserExists(user.UserName))
            {
                SvnLib.CreateUser(user.UserName, GetPassword(user));
            }
        }

        /// <summary>
        /// The user must already exist, or this throws. Example: ids {"Dev","QA"} and stored
        /// {"dev","Ops"} create "QA" if it is missing and add the user to it, keep "dev", and
        /// remove the user from "Ops".
        /// </summary>
        public static void SyncGroupsForUser(string userName, IEnumerable<string> idsGroups)
        {
            if (!SvnLib.UserExists(userName))
            {
                throw new Exception(string.Format("User {0} not found in VCS!", userName));
            }
            
            var svnGroups = SvnLib.GetGroupsForUser(userName);
            foreach (var idsGroupName in idsGroups)
            {
                if (!svnGroups.Contains(idsGroupName, StringComparer.OrdinalIgnoreCase))
                {
                    if (!SvnLib.GroupExists(idsGroupName))
                    {
                        SvnLib.CreateGroup(idsGroupName);
                    }
                    SvnLib.AddUserToGroup(idsGroupName, userName);
                }
            }

            // This second pass enumerates idsGroups again, so the sequence must be re-readable.
            foreach (var svnGroupName in svnGroups)
            {
                if (!idsGroups.Contains(svnGroupName, StringComparer.OrdinalIgnoreCase))
                {
                    SvnLib.RemoveUserFromGroup(svnGroupName, userName);
                }
            }
        }

        /// <summary>
        /// Unlike SyncGroupsForUser, a missing group is created here. A listed user who does not
        /// exist throws partway through, and any additions made before that stay in place.
        /// </summary>
        public static void SyncUsersForGroup(string groupName, IEnumerable<string> idsUsers)
        {
            if (!SvnLib.GroupExists(groupName))
            {
                SvnLib.CreateGroup(groupName);
            }

            // Blank member names are filtered out. The query is lazy, so each Contains and the
            // removal loop read the group's members again.
            var svnUsers = SvnLib.GetUsersInGroup(groupName).Where(m => !string.IsNullOrEmpty(m));
            foreach (var idsUser in idsUsers)
            {
                // The field is non-null here because the SvnLib getter above has already created
                // it.
                if (!svnWorker.UserExists(idsUser))
                {
                    throw new Exception(string.Format("User {0} not found in VCS", idsUser));
                }
                if (!svnUsers.Contains(idsUser, StringComparer.OrdinalIgnoreCase))
                {
                    SvnLib.AddUserToGroup(groupName, idsUser);
                }
            }

            foreach (var svnUser in svnUsers)
            {
                if (!idsUsers.Contains(svnUser, StringComparer.OrdinalIgnoreCase))
                {
                    SvnLib.RemoveUserFromGroup(groupName, svnUser);
                }
            }
        }

        /// <summary>
        /// The branches run in order: target name exists, old name exists, neither exists.
        /// </summary>
        public static void UpdateUser(IDS_User newUser, IDSUser oldUser)
        {
            var newPassword = GetPassword(newUser);
            var oldUserExists = SvnLib.UserExists(oldUser.UserName);
            var newUserExists = SvnLib.UserExists(newUser.UserName); 
            // The comparison ignores case, so a change only in case does not rename.
            var userShouldBeRenamed = !string.Equals(oldUser.UserName, newUser.UserName, StringComparison.InvariantCultureIgnoreCase);

            // When the new name already exists, only its password is updated and the old account
            // is left as it is. Example: with "ann" and "anna" both present, only anna's password
            // changes.
            if (newUserExists)
            {
                if (!string.IsNullOrEmpty(newPassword))
                {
                    SvnLib.ChangePassword(newUser.UserName, newPassword);
                }
                return;
            }

            // The rename has to come first because the password is then set under the new name.
            if (oldUserExists)
            {
                if (userShouldBeRenamed)
                {
                    SvnLib.RenameUser(oldUser.UserName, newUser.UserName);
                }

                if (!string.IsNullOrEmpty(newPassword))
                {
                    SvnLib.ChangePassword(newUser.UserName, newPassword);
                }
                return;
            }

            // With neither name stored, the user is created, and that needs a non-empty password.
            if (string.IsNullOrEmpty(newPassword))
            {
                throw new Exception("Password field is required. User not found in SVN.");
            }
            SvnLib.CreateUser(newUser.UserName, newPassword);
        }

        public static bool GroupExists(string groupName)
        {
            return SvnLib.GroupExists(groupName);
        }

        public static void RemoveGroup(string groupName)
        {
            if (SvnLib.GroupExists(groupName))
            {
                SvnLib.RemoveGroup(groupName);
            }
        }

        public static void AddGroup(string groupName)
        {
            if (!SvnLib.GroupExists(groupName))
            {
                SvnLib.CreateGroup(groupName);
            }
        }

        public static void UpdateGroup(string oldGroupName, string newGroupName)
        {
            if (string.IsNullOrEmpty(oldGroupName))
            {
                if (!SvnLib.GroupExists(newGroupName))
                {
                    SvnLib.CreateGroup(newGroupName);
                }
                return;
            }

            // This is an ordinal, case-sensitive comparison, so a change only in case counts as a
            // rename here, unlike in UpdateUser.
            if (oldGroupName != newGroupName)
            {
                if (SvnLib.GroupExists(oldGroupName))
                {
                    // If the target name is already taken, the old group is deleted instead of
                    // renamed, and this method does not move its members.
                    if (!SvnLib.GroupExists(newGroupName))
                    {
                        SvnLib.RenameGroup(oldGroupName, newGroupName);
                    }
                    else
                    {
                        SvnLib.RemoveGroup(oldGroupName);
                    }
                    return;
                }
                if (!SvnLib.GroupExists(newGroupName))
                {
                    SvnLib.CreateGroup(newGroupName);
                }
                return;
            }

            if (!SvnLib.GroupExists(newGroupName))
            {
                SvnLib.CreateGroup(newGroupName);
            }
        }

        /// <summary>
        /// Domain users get their UserId as the password. Others get the "PlainPassword" parameter,
        /// matched by exact name, or an empty string when it is absent.
        /// </summary>
        private static string GetPassword(IDS_User user)
        {
            if (!string.IsNullOrEmpty(user.Domain))
            {
                return user.UserId;
            }
            var parameter = user.Parameters.Records.FirstOrDefault(m => m.Name == "PlainPassword");
            return parameter == null ? string.Empty : parameter.Value;
        }
    }
}
