/*
 * Keeps Subversion server accounts, groups and path permissions in two INI files, passwd and
 * authz, under a root folder, and runs repository and directory operations through SharpSvn. Each
 * account or permission call reads its file fresh, lowercases the names, checks that they exist,
 * edits the IniData in memory and writes the whole file back, so the only state held between calls
 * is the root path. Permission sections are named "repo:/path". Their keys are user names or
 * "@group", and their values are "", "r" or "rw". RepositoryRoot has to be set first, because
 * every file path and local repository URI is built from it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using SharpSvn;
using System.Collections.ObjectModel;
using IniParser;
using IniParser.Model;
using System.Net;
using Melnotro.DxpAppServer.SvnLib;

namespace Melnotro.DxpAppServer.SvnLib
{
    public class SvnWorker
    {
        /// <summary>
        /// Stays empty until the setter runs. While it is empty, the built paths start with the
        /// separator (for example "\passwd" on Windows), so callers set RepositoryRoot before any
        /// other member.
        /// </summary>
        string repositoryRoot = "";

        public string RepositoryRoot
        {
            get
            {
                return repositoryRoot;
            }
            set
            {
                // The folder must exist before the next step, because normalization creates the
                // authz file inside it.
                if(!Directory.Exists(value)) Directory.CreateDirectory(value);
                repositoryRoot = value;

                // Runs on every assignment. It reads authz (creating it with an empty [groups]
                // section if it is absent), lowercases group names and rewrites the file.
                PerformGroupsNormalize();
            }
        }

        public bool UserExists(string userName)
        {
            // PasswordFilePath can seed an empty passwd with the admin account as a side effect,
            // so this read can also write.
            IniData data = ReadIniData(PasswordFilePath());

            // "*" always counts as an existing user, because the private overload short-circuits
            // on it.
            return UserExists(data, CaseNormalize(userName));
        }

        public void CreateUser(string userName, string password)
        {
            if(string.IsNullOrEmpty(userName)) throw new Exception("The user name must be specified!");
            string dataFilePath = PasswordFilePath();
            string userNameNormal = CaseNormalize(userName);

            IniData data = ReadIniData(dataFilePath);
            // The duplicate check runs on the lowercased name, so "Bob" and "bob" collide.
            if (UserExists(data, userNameNormal)) throw new Exception(string.Format("User \"{0}\" already exists!", userName));

            // The password value is written exactly as given, under [users] with the lowercased
            // name as its key.
            WriteStringToIni(data, "users", userNameNormal, password);

            WriteIniData(dataFilePath, data);
        }
        public void RemoveUser(string userName)
        {
            if (string.IsNullOrEmpty(userName)) throw new Exception("The user name must be specified!");
            string dataFilePath = PasswordFilePath();
            IniData data = ReadIniData(dataFilePath);
            string userNameNormal = CaseNormalize(userName);

            if (!UserExists(data, userNameNormal)) throw new Exception(string.Format("User \"{0}\" does not exist!", userName));

            // Only the in-memory copy changes here. Nothing is written until both files have been
            // updated.
            DeleteKey(data, "users", userNameNormal);
            string authDataFilePath = AuthzFilePath();
            IniData authData = ReadIniData(authDataFilePath);

            // Drops the user from every comma-separated member list in [groups].
            // DeleteAllPermissions then removes the user's key from every section except groups
            // and aliases.
            RemoveUserFromAllGroups(authData, userNameNormal);

            DeleteAllPermissions(authData, userNameNormal);

            // authz is written before passwd. If that first write throws, passwd keeps the user,
            // so the account is not lost while its permissions remain.
            WriteIniData(authDataFilePath, authData);
            WriteIniData(dataFilePath, data);
        }
        public void ChangePassword(string userName, string password)
        {
            if (string.IsNullOrEmpty(userName)) throw new Exception("The user name must be specified!");
            string dataFilePath = PasswordFilePath();
            IniData data = ReadIniData(dataFilePath);
            string userNameNormal = CaseNormalize(userName);

            if (!UserExists(data, userNameNormal)) throw new Exception(string.Format("User \"{0}\" does not exist!", userName));

            // Overwrites the existing value. The existence check above keeps this from creating a
            // new user.
            WriteStringToIni(data, "users", userNameNormal, password);
            WriteIniData(dataFilePath, data);
        }
        public void RenameUser(string userName, string newUserName)
        {
            if (string.IsNullOrEmpty(userName) || string.IsNullOrEmpty(newUserName)) throw new Exception("The user name must be specified!");
            string dataFilePath = PasswordFilePath();
            IniData data = ReadIniData(dataFilePath);
            string userNameNormal = CaseNormalize(userName);
            string newUserNameNormal = CaseNormalize(newUserName);

            if (!UserExists(data, userNameNormal)) throw new Exception(string.Format("User \"{0}\" does not exist!", userName));
            if (UserExists(data, newUserNameNormal)) throw new Exception(string.Format("User \"{0}\" already exists!", newUserName));

            // RenameKey removes the key and then adds it again, so the renamed user moves to the
            // end of [users] with the same password value.
            RenameKey(data, "users", userNameNormal, newUserNameNormal);

            string authDataFilePath = AuthzFilePath();
            IniData authData = ReadIniData(authDataFilePath);
            // Member lists keep their order, with the old name replaced in place. Permission keys
            // keep their values under the new name.
            RenameUserInAllGroups(authData, userNameNormal, newUserNameNormal);
            RenamePermissions(authData, userNameNormal, newUserNameNormal);

            WriteIniData(dataFilePath, data);
            WriteIniData(authDataFilePath, authData);
        }

        public bool GroupExists(string groupName)
        {
            IniData data = ReadIniData(AuthzFilePath());

            return GroupExists(data, CaseNormalize(groupName));
        }
        public void CreateGroup(string groupName)
        {
            if (string.IsNullOrEmpty(groupName)) throw new Exception("The group name must be specified!");
            string authDataFile = AuthzFilePath();
            string groupNameNormal = CaseNormalize(groupName);

            IniData data = ReadIniData(authDataFile);
            if (GroupExists(data, groupNameNormal)) throw new Exception(string.Format("Group \"{0}\" already exists!", groupName));

            // A new group starts with an empty member list, which is written as "name =".
            WriteStringToIni(data, "groups", groupNameNormal, string.Empty);

            WriteIniData(authDataFile, data);
        }
        public void AddUserToGroup(string groupName, string userName)
        {
            if (string.IsNullOrEmpty(groupName)) throw new Exception("The group name must be specified!");
            if (string.IsNullOrEmpty(userName)) throw new Exception("The user name must be specified!");
            // Uses the public overload, which reads passwd again (and may seed it) before authz is
            // read.
            if (!UserExists(userName)) throw new Exception(string.Format("User \"{0}\" does not exist!", userName));

            string userNameNormal = CaseNormalize(userName);
            // From here on, groupName holds the lowercased form, and the "already in group"
            // message shows that form.
            groupName = CaseNormalize(groupName);

            //Update users list in group data;
            string authDataFilePath = AuthzFilePath();
            IniData authData = ReadIniData(authDataFilePath);

            // If the group is absent, it is created implicitly with this user as its only member.
            if (GroupExists(authData, groupName))
            {
                string usersStr = ReadStringFromIni(authData, "groups", groupName);
                if (IsUserInGroupStr(userNameNormal, usersStr)) throw new Exception(string.Format("User \"{0}\" already in group \"{1}\"!", userName, groupName));

                // A comma is added only when the list already has members. For example, "a,b" plus
                // "c" gives "a,b,c", while an empty list plus "c" gives "c" rather than ",c".
                if (!string.IsNullOrEmpty(usersStr)) usersStr += ",";
                // userNameNormal is reused here to hold the complete new member list that is
                // written below.
                userNameNormal = usersStr + userNameNormal;
            }
            WriteStringToIni(authData, "groups", groupName, userNameNormal);

            WriteIniData(authDataFilePath, authData);
        }
        public void RemoveUserFromGroup(string groupName, string userName)
        {
            if (string.IsNullOrEmpty(groupName)) throw new Exception("The group name must be specified!");
            if (string.IsNullOrEmpty(userName)) throw new Exception("The user name must be specified!");

            string authDataFilePath = AuthzFilePath();
            string groupNameNormal = CaseNormalize(groupName);
            IniData authData = ReadIniData(authDataFilePath);

            if (!GroupExists(authData, groupNameNormal)) throw new Exception(string.Format("Group \"{0}\" does not exist!", groupName));
            string usersStr = ReadStringFromIni(authData, "groups", groupNameNormal);

            string userNameNormal = CaseNormalize(userName);
            if (!IsUserInGroupStr(userNameNormal, usersStr)) throw new Exception(string.Format("User \"{0}\" not in the group \"{1}\"!", userName, groupName));

            // Keeps every token that differs from the name. For example, removing "c" from "a,c,b"
            // gives "a,b", and removing the only member leaves an empty list while the group
            // itself stays.
            usersStr = string.Join(",", usersStr.Split(',').Where(user => user != userNameNormal).ToArray());
            WriteStringToIni(authData, "groups", groupNameNormal, usersStr);

            WriteIniData(authDataFilePath, authData);
        }
        public void RemoveGroup(string groupName)
        {
            if (string.IsNullOrEmpty(groupName)) throw new Exception("The group name must be specified!");
            string authDataFile = AuthzFilePath();
            string groupNameNormal = CaseNormalize(groupName);

            IniData data = ReadIniData(authDataFile);
            if (!GroupExists(data, groupNameNormal)) throw new Exception(string.Format("Group \"{0}\" does not exist!", groupName));

            // Removes the group key and every "@group" permission key. Permission sections left
            // empty by this are kept.
            RemoveGroup(data, groupNameNormal);
            WriteIniData(authDataFile, data);
        }
        public void RenameGroup(string groupName, string newGroupName)
        {
            if (string.IsNullOrEmpty(groupName) || string.IsNullOrEmpty(newGroupName)) throw new Exception("The group name must be specified!");

            string authDataFile = AuthzFilePath();
            IniData data = ReadIniData(authDataFile);
            string groupNameNormal = CaseNormalize(groupName);
            string newGroupNameNormal = CaseNormalize(newGroupName);

            if (!GroupExists(data, groupNameNormal)) throw new Exception(string.Format("Group \"{0}\" does not exist!", groupName));
            if (GroupExists(data, newGroupNameNormal)) throw new Exception(string.Format("Group \"{0}\" already exists!", newGroupName));

            RenameKey(data, "groups", groupNameNormal, newGroupNameNormal);
            // Group permissions are stored under "@" plus the name, so both forms carry the
            // prefix.
            RenamePermissions(data, "@" + groupNameNormal, "@" + newGroupNameNormal);

            WriteIniData(authDataFile, data);
        }

        public void SetUserPermission(string repositoryName, string userName, AccessType accessType, string directoryName = "")
        {
            // Throws when the name is empty or the user is not in passwd. "*" passes this check.
            CheckUserNotExists(userName);

            directoryName = GetAuthorizationPath(repositoryName, directoryName);
            string authDataFile = AuthzFilePath();
            string userNameNormal = CaseNormalize(userName);
            IniData data = ReadIniData(authDataFile);

            // For example, repo "proj", directory "trunk", user "Bob" and ReadWrite give the entry
            // "bob = rw" in section [proj:/trunk]. The section is created if needed, and an
            // existing value is replaced.
            WriteStringToIni(data, directoryName, userNameNormal, AccessTypeToString(accessType));

            WriteIniData(authDataFile, data);
        }
        public void DeleteUserPermission(string repositoryName, string userName, string directoryName = "")
        {
            CheckUserNotExists(userName);

            directoryName = GetAuthorizationPath(repositoryName, directoryName);
            string authDataFile = AuthzFilePath();
            userName = CaseNormalize(userName);

            IniData data = ReadIniData(authDataFile);
            // DeletePermission also drops the section once its last key is gone.
            DeletePermission(data, userName, directoryName);

            WriteIniData(authDataFile, data);
        }
        public AccessType GetUserPermission(string repositoryName, string userName, string directoryName = "")
        {
            CheckUserNotExists(userName);

            directoryName = GetAuthorizationPath(repositoryName, directoryName);
            userName = CaseNormalize(userName);
            IniData data = ReadIniData(AuthzFilePath());

            // Returns Absent when there is no entry and None when the stored value is empty. Any
            // unrecognised value also maps to Absent.
            return KeyExists(data, directoryName, userName) ? StringToAccessType(data.Sections[directoryName][userName]) : AccessType.Absent;
        }
        /// <summary>
        /// Looks only at the repository root section "repo:/" and merges the entries for "*", the
        /// user and each of the user's groups. The highest right wins, and an unknown user gets
        /// None.
        /// </summary>
        public AccessType GetRepositoryPermissionForUser(string repositoryName, string userName)
        {
            List<string> usersToCheck = new List<string>();
            string userNameNormal = CaseNormalize(userName);

            repositoryName = GetAuthorizationPath(repositoryName, string.Empty);
            IniData data = ReadIniData(AuthzFilePath());
            if (!(UserExists(userNameNormal))) return AccessType.None;

            usersToCheck.Add("*");
            usersToCheck.Add(userNameNormal);

            // GetGroupsForUser checks the user again and reads authz a second time. Group names
            // come back already lowercase, and each is prefixed with "@".
            string[] groups = GetGroupsForUser(userNameNormal);
            usersToCheck.AddRange(groups.Select(m => "@" + CaseNormalize(m)));

            // Only keys present in the root section count. For example, with "* = r" and "@dev =
            // rw" in [proj:/], a member of dev gets ReadWrite. An explicit empty entry for the
            // user does not lower a grant that comes from "*" or a group.
            List<AccessType> accessEnry = usersToCheck.FindAll((m) => KeyExists(data, repositoryName, m)).Select((m) => StringToAccessType(data.Sections[repositoryName][m])).ToList();

            if (accessEnry.Any(m => m == AccessType.ReadWrite)) { return AccessType.ReadWrite; }
            
            // When no entry matches, the result is None rather than Absent, unlike the
            // single-entry getters.
            return accessEnry.Any(m => m == AccessType.Read) ? AccessType.Read : AccessType.None;
        }

        public void SetGroupPermission(string repositoryName, string groupName, AccessType accessType, string directoryName = "")
        {
            if (string.IsNullOrEmpty(groupName)) throw new Exception("The group name must be specified!");

            string authDataFile = AuthzFilePath();
            string groupNameNormal = CaseNormalize(groupName);
            IniData data = ReadIniData(authDataFile);

            if (!GroupExists(data, groupNameNormal)) throw new Exception(string.Format("Group \"{0}\" does not exist!", groupName));

            directoryName = GetAuthorizationPath(repositoryName, directoryName);
            if (string.IsNullOrEmpty(directoryName)) throw new Exception("Invalid directory name!");

            // AccessType values other than Read and ReadWrite are written as an empty value, which
            // means no access, not removal of the entry.
            WriteStringToIni(data, directoryName, "@" + groupNameNormal, AccessTypeToString(accessType));

            WriteIniData(authDataFile, data);
        }
        public void DeleteGroupPermission(string repositoryName, string groupName, string directoryName = "")
        {
            if (string.IsNullOrEmpty(groupName)) throw new Exception("The group name must be specified!");

            string authDataFile = AuthzFilePath();
            string groupNameNormal = CaseNormalize(groupName);
            IniData data = ReadIniData(authDataFile);

            if (!GroupExists(data, groupNameNormal)) throw new Exception(string.Format("Group \"{0}\" does not exist!", groupName));

            directoryName = GetAuthorizationPath(repositoryName, directoryName);
            if (string.IsNullOrEmpty(directoryName)) throw new Exception("Invalid directory name!");

            DeletePermission(data, "@" + groupNameNormal, directoryName);

            WriteIniData(authDataFile, data);
        }
        public AccessType GetGroupPermission(string repositoryName, string groupName, string directoryName = "")
        {
            if (string.IsNullOrEmpty(groupName)) throw new Exception("The group name must be specified!");
            string groupNameNormal = CaseNormalize(groupName);
            IniData data = ReadIniData(AuthzFilePath());

            if (!GroupExists(data, groupNameNormal)) throw new Exception(string.Format("Group \"{0}\" does not exist!", groupName));

            directoryName = GetAuthorizationPath(repositoryName, directoryName);
            if (string.IsNullOrEmpty(directoryName)) throw new Exception("Invalid directory name!");

            groupNameNormal = "@" + groupNameNormal;
            // Looks up only the exact "@group" key in the one section. Rights from "*" or other
            // entries are not considered.
            return KeyExists(data, directoryName, groupNameNormal) ? StringToAccessType(data.Sections[directoryName][groupNameNormal]) : AccessType.Absent;
        }

        public string[] GetUsers()
        {
            IniData data = ReadIniData(PasswordFilePath());
            if (data.Sections.ContainsSection("users")) 
            {
                // Union appends the "*" wildcard and also drops any repeated names, so callers
                // always see "*" when [users] exists.
                return data.Sections["users"].Select<KeyData, string>((KeyData key) => key.KeyName).Union(new string[1]{ "*" }).ToArray(); 
            }

            return new string[] { };
        }
        public string[] GetGroups()
        {
            IniData data = ReadIniData(AuthzFilePath());
            if (data.Sections.ContainsSection("groups"))
            {
                // Appends "*" in the same way as GetUsers. PerformGroupsNormalize relies on this
                // list, and "*" is skipped there because it is already lowercase.
                return data.Sections["groups"].Select<KeyData, string>((KeyData key) => key.KeyName).Union(new string[1] { "*" }).ToArray();
            }

            return new string[] { };
        }
        public string[] GetUsersInGroup(string groupName)
        {
            IniData data = ReadIniData(AuthzFilePath());
            groupName = CaseNormalize(groupName);
            if (data.Sections.ContainsSection("groups") && data.Sections["groups"].ContainsKey(groupName))
            {
                // A group with an empty member list returns one empty string, because splitting ""
                // yields [""].
                return data.Sections["groups"][groupName].Split(',');
            }

            return new string[] { };
        }
        public string[] GetGroupsForUser(string userName)
        {
            CheckUserNotExists(userName);

            IniData data = ReadIniData(AuthzFilePath());
            userName = CaseNormalize(userName);

            SectionData groupSection = data.Sections.GetSectionData("groups");
            if (groupSection != null && groupSection.Keys.Count > 0)
            {
                // Membership is tested on exact comma-separated tokens, and the result lists group
                // key names in file order.
                return groupSection.Keys.Where(group => IsUserInGroupStr(userName, group.Value)).Select(group => group.KeyName).ToArray(); 
            }

            return new string[] { };
        }

        public List<SvnLogInfo> GetLog(string repositoryName, int startRevision = -1, int endRevision = -1, string username = "", string password = "")
        {
            // Normalize range in ascending direction.
            if (endRevision >= 0 && startRevision > endRevision)
            {
                // For example, (10, 5) becomes (5, 10). When endRevision is negative there is no
                // swap, so (10, -1) reads from 10 to HEAD.
                int temp = startRevision;
                startRevision = endRevision;
                endRevision = temp;
            }

            // Define range (MIN..MAX).
            SvnRevision start = (startRevision < 0) ? SvnRevision.Zero : new SvnRevision(startRevision);
            // A negative start maps to revision 0 and a negative end maps to HEAD, so the defaults
            // read the whole history.
            SvnRevision end = (endRevision < 0) ? SvnRevision.Head : new SvnRevision(endRevision);

            // repositoryName can be a full file, http, https or svn URL, or a folder name under
            // the root.
            Uri repoPath = CreateIntOrExtUri(repositoryName);
            using (SvnClient client = new SvnClient())
            {
                ConfigSvnClient(client);
                // Credentials are applied only when both a user name and a password are given.
                // Otherwise the client keeps its default authentication.
                AddCredentials(client, username, password);

                Collection<SvnLogEventArgs> list;
                client.GetLog(repoPath, new SvnLogArgs(new SvnRevisionRange(start, end)), out list);

                List<SvnLogInfo> retList = new List<SvnLogInfo>();
                foreach (var log in list)
                {
                    SvnLogInfo logItem = new SvnLogInfo()
                    {
                        Revision = log.Revision,
                        Author = log.Author,
                        Message = log.LogMessage,
                        Time = log.Time
                    };
                    // ChangedItems stays null when the log entry carries no changed paths, so
                    // callers test for null before iterating.
                    if (log.ChangedPaths != null)
                    {
                        logItem.ChangedItems = new List<SvnChangedItemInfo>();

                        foreach (var cp in log.ChangedPaths)
                        {
                            logItem.ChangedItems.Add(new SvnChangedItemInfo()
                            {
                                ItemAction = cp.Action,
                                ItemKind = cp.NodeKind,
                                Path = cp.Path
                            });
                        }
                    }

                    retList.Add(logItem);
                }
                return retList;
            }
        }

        public void CreateDirectory(string repositoryName, string directoryName, string logMessage = "", string username = "", string password = "")
        {
            SvnClient client = new SvnClient();
            ConfigSvnClient(client);
            // CreateParents makes missing intermediate folders in the same commit. ThrowOnError
            // makes SharpSvn raise errors from the call itself.
            SvnCreateDirectoryArgs args = new SvnCreateDirectoryArgs()
            {
                ThrowOnError = true,
                LogMessage = logMessage,
                CreateParents = true
            };

            AddCredentials(client, username, password);
            // The target can be a remote URL or a local repository name, and the commit is made
            // with the given log message.
            bool successfull = client.RemoteCreateDirectory(CreateIntOrExtUri(repositoryName, directoryName), args);

            if (!successfull) throw new Exception(args.LastException.Message);
        }
        public bool DirectoryExists(string repositoryName, string directoryName)
        {
            SvnClient client = new SvnClient();
            ConfigSvnClient(client);
            Collection<SvnInfoEventArgs> info;
            
            // Works only on local repositories under the root. With ThrowOnError off, a missing
            // path yields false rather than an exception.
            return client.GetInfo(SvnTarget.FromUri(CreateLocalUri(repositoryName, directoryName)), new SvnInfoArgs() { ThrowOnError = false }, out info) && info.Count > 0;
        }
        public void RemoveDirectory(string repositoryName, string directoryName, string logMessage = "")
        {
            SvnClient client = new SvnClient();
            ConfigSvnClient(client);
            // ThrowOnError is off, so a failure shows up as a false return. It is then raised as
            // an Exception with SharpSvn's message.
            SvnDeleteArgs deleteArgs = new SvnDeleteArgs() { Force = true, ThrowOnError = false, LogMessage = logMessage };

            bool successfull = client.RemoteDelete(CreateLocalUri(repositoryName, directoryName), deleteArgs);
            if (!successfull) throw new Exception(deleteArgs.LastException.Message);
        }
        public void RenameDirectory(string repositoryName, string directoryNameOld, string directoryNameNew, string logMessage = "")
        {
            SvnClient client = new SvnClient();
            ConfigSvnClient(client);
            SvnMoveArgs moveArgs = new SvnMoveArgs() { Force = true, ThrowOnError = false, LogMessage = logMessage };

            // A server-side move of the old path to the new one. Both URIs are local to the root,
            // and no credentials are set.
            bool successfull = client.RemoteMove(CreateLocalUri(repositoryName, directoryNameOld), CreateLocalUri(repositoryName, directoryNameNew), moveArgs);
            if (!successfull) throw new Exception(moveArgs.LastException.Message);
        }

        public void CreateRepository(string repositoryName)
        {
            // The invalid characters are the ones that paths forbid plus both slashes, so the name
            // stays a single folder directly under the root. For example, "a/b" is rejected.
            char[] invalidChars = Path.GetInvalidPathChars();
            int oldLen = invalidChars.Length;
            Array.Resize<char>(ref invalidChars, oldLen + 2);
            invalidChars[oldLen] = '/';
            invalidChars[oldLen + 1] = '\\';
            if (string.IsNullOrEmpty(repositoryName) || repositoryName.IndexOfAny(invalidChars) >= 0) throw new Exception("Invalid repository name!");
            string repositoryPath = repositoryRoot + Path.DirectorySeparatorChar + repositoryName;

            SvnRepositoryClient client = new SvnRepositoryClient();
            ConfigSvnClient(client);
            client.CreateRepository(repositoryPath);
            client.Dispose();

            //Copy hooks folder from SVN installation directory.
            repositoryPath += Path.DirectorySeparatorChar;
            // Only the top-level files of the hooks folder under the path returned by
            // SvnConsts.GetSvnInstallationPath are copied, and existing files are overwritten.
            // Subfolders are not copied.
            DirectoryInfo dirInfo = new DirectoryInfo(Path.Combine(SvnConsts.GetSvnInstallationPath(), "hooks"));
            DirectoryInfo hooksFolder = new DirectoryInfo(repositoryPath + @"hooks");
            FileInfo[] hooksFiles = dirInfo.GetFiles("*");
            foreach (FileInfo file in hooksFiles)
            {
                file.CopyTo(hooksFolder.FullName + Path.DirectorySeparatorChar + file.Name, true);
            }

            //Overwrite "conf\svnserve.conf"
            File.WriteAllText(repositoryPath + "conf" + Path.DirectorySeparatorChar + "svnserve.conf",
                                "[general]\r\n" +
                                "anon-access = none\r\n" +
                                "password-db = ../../passwd\r\n" +
                                "authz-db = ../../authz\r\n" +
                                "force-username-case=lower\r\n\r\n"
            );
        }
        public bool RepositoryExists(string repositoryName)
        {
            // Uses svn info on the repository root URI, so an ordinary folder under the root is
            // not reported as a repository.
            return DirectoryExists(repositoryName, "");
        }
        public void DeleteRepository(string repositoryName)
        {
            string repositoryPath = repositoryRoot + Path.DirectorySeparatorChar + repositoryName;

            // Attributes are reset first, because read-only files make File.Delete throw. The
            // recursive Directory.Delete then removes the remaining folders.
            foreach(var filename in Directory.GetFiles(repositoryPath, "*", SearchOption.AllDirectories))
            {
                File.SetAttributes(filename, FileAttributes.Normal);
                File.Delete(filename);
            }

            // Only the files on disk are removed. Matching authz sections stay until
            // DeleteRepositoryPermissions is called.
            Directory.Delete(repositoryPath, true);
        }
        public void DeleteRepositoryPermissions(string repositoryName, string folderName)
        {
            string authDataFile = AuthzFilePath();
            IniData data = ReadIniData(AuthzFilePath());
            // Builds the "repo:/folder" prefix. An empty folder gives "repo:/", which matches
            // every section of that repository.
            folderName = GetAuthorizationPath(repositoryName, folderName);

            // Matching is by prefix. For example, "proj:/trunk" also removes [proj:/trunk/src] and
            // [proj:/trunk2].
            DeleteSection(data, folderName);

            WriteIniData(authDataFile, data);
        }

        public List<string> RepositoryList()
        {
            List<string> retVal = new List<string>();

            // Only folders are listed, so the passwd and authz files in the root are never
            // candidates.
            string[] dirs = Directory.GetDirectories(repositoryRoot);
            for (int i = 0; i < dirs.Length; i++)
            {
                string dirName = Path.GetFileName(dirs[i]);

                if (RepositoryExists(dirName))
                {
                    retVal.Add(dirName);
                }
            }

            return retVal;
        }

        public void DumpRepository(Stream stream, string repositoryName)
        {
            string repositoryPath = repositoryRoot + Path.DirectorySeparatorChar + repositoryName;

            using (SvnRepositoryClient client = new SvnRepositoryClient())
            {
                ConfigSvnClient(client);
                // Writes every revision from 0 to HEAD into the caller's stream and leaves the
                // stream open.
                client.DumpRepository(repositoryPath, stream, new SvnDumpRepositoryArgs() { Start = new SvnRevision(0), End = new SvnRevision(SvnRevisionType.Head) });
            }
        }
        public void LoadRepository(Stream stream, string repositoryName)
        {
            string repositoryPath = repositoryRoot + Path.DirectorySeparatorChar + repositoryName;

            using (SvnRepositoryClient client = new SvnRepositoryClient())
            {
                ConfigSvnClient(client);
                // The stream is rewound first, so one that was just written can be loaded. Seek
                // throws on a stream that cannot seek.
                stream.Seek(0, SeekOrigin.Begin);
                stream.Position = 0;
                client.LoadRepository(repositoryPath, stream);
            }
        }
        public void LoadRepository(string from, string repositoryName)
        {
            string repositoryPath = repositoryRoot + Path.DirectorySeparatorChar + repositoryName;

            using (SvnRepositoryClient client = new SvnRepositoryClient())
            {
                ConfigSvnClient(client);
                // The post-commit hook is not run while revisions are loaded.
                client.LoadRepository(repositoryPath, from, new SvnLoadRepositoryArgs() { RunPostCommitHook = false });
            }
        }

        private void CreateEmptyFile(string fileName)
        {
            // Disposing the returned FileStream at once releases the handle, so later writes can
            // open the file.
            File.Create(fileName).Dispose();
        }
        private string PasswordFilePath()
        {
            string result = repositoryRoot + Path.DirectorySeparatorChar + "passwd";
            if (!File.Exists(result))
            {
                CreateEmptyFile(result);
            }

            // A file that is new or emptied is seeded with the admin account. The check runs on
            // every call, and every user and group call goes through it.
            if (new FileInfo(result).Length == 0)
            {
                // The header must be written first. CreateUser and AddUserToGroup call
                // PasswordFilePath again, and the file must no longer be empty, or seeding would
                // repeat without end.
                File.WriteAllText(result, "[users]\n");
                // A GUID password is random, so the account exists but cannot be used until its
                // password is changed.
                CreateUser("admin", Guid.NewGuid().ToString());
                // The group name is lowercased to "administrators" and created implicitly if
                // absent.
                AddUserToGroup("Administrators", "admin");
            }

            return result;
        }
        private string AuthzFilePath()
        {
            string result = repositoryRoot + Path.DirectorySeparatorChar + "authz";
            // Unlike passwd, an existing empty authz file is left unchanged.
            if (!File.Exists(result))
                File.WriteAllText(result, "[groups]\n");
            return result;
        }
        private bool IsUserInGroupStr(string userName, string usersStr)
        {
            // This is an exact token match with no trimming. For example, "a, b" holds the token "
            // b", which does not match "b".
            return Array.IndexOf(usersStr.Split(','), userName) > -1;
        }
        private void RemoveUserFromAllGroups(IniData data, string userName)
        {
            SectionData groupsSection = data.Sections.GetSectionData("groups");
            if (groupsSection == null || groupsSection.Keys.Count == 0) return;

            // The matching groups are copied to a list first, so changing their values does not
            // disturb the query being enumerated.
            List<KeyData> groups = groupsSection.Keys.Where(group => IsUserInGroupStr(userName, group.Value)).ToList();

            foreach (KeyData group in groups)
            {
                group.Value = string.Join(",", group.Value.Split(',').Where(user => user != userName).ToArray());
                groupsSection.Keys[group.KeyName] = group.Value;
            }
        }
        private void RenameUserInAllGroups(IniData data, string oldUserName, string newUserName)
        {
            SectionData groupsSection = data.Sections.GetSectionData("groups");
            if (groupsSection == null || groupsSection.Keys.Count == 0) return;

            foreach (KeyData group in groupsSection.Keys)
            {
                string[] users = group.Value.Split(',');
                // Only the first occurrence is replaced and its position is kept. For example,
                // "a,old,b" becomes "a,new,b".
                int index = Array.IndexOf(users, oldUserName);
                if (index > -1)
                {
                    users[index] = newUserName;
                    group.Value = string.Join(",", users);
                }
            }
        }
        private void RenamePermissions(IniData data, string oldName, string newName)
        {
            foreach (SectionData section in data.Sections)
            {
                // Every section except groups and aliases is treated as a permission section whose
                // keys are user or "@group" names.
                if (section.SectionName != "groups" && section.SectionName != "aliases")
                {
                    RenameKey(data, section.SectionName, oldName, newName);
                }
            }
        }
        private bool UserExists(IniData data, string userName)
        {
            // "*" is the wildcard for all users and always counts as existing.
            return (userName == "*") || KeyExists(data, "users", userName);
        }
        private bool GroupExists(IniData data, string groupName)
        {
            return (groupName == "*") || KeyExists(data, "groups", groupName);
        }
        private void DeletePermission(IniData data, string name, string directoryName)
        {
            DeleteKey(data, directoryName, name);
            // Removing the section once its last key is gone keeps empty "[repo:/dir]" headers out
            // of the file.
            if (data.Sections[directoryName].Count == 0)
            {
                data.Sections.RemoveSection(directoryName);
            }
        }
        private void DeleteAllPermissions(IniData data, string name)
        {
            // Unlike DeletePermission, this leaves sections in place even when they become empty.
            foreach (SectionData section in data.Sections)
            {
                if (section.SectionName != "groups" && section.SectionName != "aliases")
                {
                    DeleteKey(data, section.SectionName, name);
                }
            }
        }
        private void RemoveGroup(IniData data, string groupName)
        {
            DeleteKey(data, "groups", groupName);
            DeleteAllPermissions(data, "@" + groupName);
        }
        private string AccessTypeToString(AccessType accessType)
        {
            switch (accessType)
            {
                case AccessType.None:
                    return "";
                case AccessType.Read:
                    return "r";
                case AccessType.ReadWrite:
                    return "rw";
                // Absent also falls through to the empty value, so it is stored as explicit no
                // access.
                default:
                    return "";
            }
        }
        private AccessType StringToAccessType(string accessType)
        {
            // Input is lowercased, so "RW" maps to ReadWrite. Anything other than "", "r" or "rw",
            // such as "w", maps to Absent.
            accessType = accessType.ToLower();
            switch (accessType)
            {
                case "":
                    return AccessType.None;
                case "r":
                    return AccessType.Read;
                case "rw":
                    return AccessType.ReadWrite;
                default:
                    return AccessType.Absent;
            }
        }
        private string CaseNormalize(string value)
        {
            // Every user and group key is stored and compared in lowercase. This matches
            // force-username-case=lower in the generated svnserve.conf.
            return value.ToLower();
        }
        private string GetAuthorizationPath(string repositoryName, string directoryName)
        {
            // For example, ("proj", "trunk") and ("proj", "/trunk") both give "proj:/trunk", and
            // ("proj", "") gives "proj:/". Trailing slashes and backslashes are kept as given.
            if (!string.IsNullOrEmpty(directoryName))
            {
                if (!directoryName.StartsWith("/")) directoryName = "/" + directoryName;
            }
            else
            {
                directoryName = "/";
            }

            return repositoryName + ":" + directoryName;
        }
        private void WriteStringToIni(IniData data, string section, string key, string value)
        {
            // This is an upsert: the section is created when absent, and an existing key is
            // overwritten rather than added twice.
            if (!data.Sections.ContainsSection(section))
            {
                data.Sections.AddSection(section);
            }

            if (data.Sections[section].ContainsKey(key))
            {
                data.Sections[section][key] = value;
            }
            else
            {
                data.Sections[section].AddKey(key, value);
            }
        }
        private string ReadStringFromIni(IniData data, string section, string key)
        {
            // Returns null when the section is absent. Callers check that the group exists before
            // reading.
            return (data.Sections.ContainsSection(section)) ? data.Sections[section][key] : null;
        }
        private void DeleteKey(IniData data, string section, string key)
        {
            // Does nothing when either the section or the key is absent, so callers can delete
            // without checking first.
            if (KeyExists(data, section, key))
            {
                data.Sections[section].RemoveKey(key);
            }
        }
        private void DeleteSection(IniData data, string section)
        {
            // The list is copied before removal, because removing sections while enumerating the
            // live collection would invalidate the enumeration.
            foreach (SectionData s in data.Sections.Where(s => s.SectionName.StartsWith(section)).ToList())
            {
                data.Sections.RemoveSection(s.SectionName);
            }
        }
        private void RenameKey(IniData data, string section, string oldKey, string newKey)
        {
            // Does nothing when the old key is absent. The value moves unchanged, and the key ends
            // up last in its section.
            if (!KeyExists(data, section, oldKey)) return;

            string value = data.Sections[section][oldKey];
            data.Sections[section].RemoveKey(oldKey);
            data.Sections[section].AddKey(newKey, value);
        }
        private bool KeyExists(IniData data, string section, string key)
        {
            return data.Sections.ContainsSection(section) && data.Sections[section].ContainsKey(key);
        }
        private bool SectionExists(IniData data, string section)
        {
            return data.Sections.ContainsSection(section);
        }
        private void CheckUserNotExists(string userName)
        {
            // Fails when the name is empty or the user is not in passwd, so the permission and
            // group-lookup methods fail fast.
            if (string.IsNullOrEmpty(userName)) throw new Exception("The user name must be specified!");
            if (!UserExists(userName)) throw new Exception(string.Format("User \"{0}\" does not exist!", userName));
        }
        private void ConfigSvnClient(SvnClientContext client)
        {
            // Each client built here uses a "sharpsvn" folder under the temp path as its
            // configuration directory, creating the folder if needed, rather than the user's
            // default one.
            string ConfigPath = Path.Combine(System.IO.Path.GetTempPath(), "sharpsvn");
            if (!Directory.Exists(ConfigPath))
            {
                Directory.CreateDirectory(ConfigPath);
            }
            client.LoadConfiguration(ConfigPath, true);
        }
        private Uri CreateLocalUri(string repositoryName, string directoryName = "")
        {
            if (!string.IsNullOrEmpty(directoryName))
            {
                directoryName = Path.DirectorySeparatorChar + directoryName;
            }

            Uri value = new Uri("file:///" + SvnTools.GetNormalizedFullPath(repositoryRoot + Path.DirectorySeparatorChar + repositoryName + directoryName));
            return value;
        }
        private Uri CreateIntOrExtUri(string repositoryName, string directoryName = "")
        {
            Uri returnValue = null;
            if (repositoryName.StartsWith("file:///", StringComparison.CurrentCultureIgnoreCase) ||
                repositoryName.StartsWith("http://", StringComparison.CurrentCultureIgnoreCase) ||
                repositoryName.StartsWith("https://", StringComparison.CurrentCultureIgnoreCase) ||
                repositoryName.StartsWith("svn://", StringComparison.CurrentCultureIgnoreCase))
            {
                if (!repositoryName.EndsWith("/", StringComparison.CurrentCulture)) repositoryName += "/";
                returnValue = new Uri(repositoryName + directoryName);
            }
            else
            {
                if (!string.IsNullOrEmpty(directoryName))
                    directoryName = Path.DirectorySeparatorChar + directoryName;

                // Any other name is treated as a folder under the root and built the same way as
                // CreateLocalUri.
                returnValue = new Uri("file:///" + SvnTools.GetNormalizedFullPath(repositoryRoot + Path.DirectorySeparatorChar + repositoryName + directoryName));
            }

            return returnValue;
        }

        private void AddCredentials(SvnClient client, string username, string password)
        {
            // Add special callback for credential handling
            if (!string.IsNullOrEmpty(username) && !string.IsNullOrEmpty(password))
            {
                // Clears the existing authentication setup so that only the given user name and
                // password are used as default credentials.
                client.Authentication.Clear();
                client.Authentication.DefaultCredentials = new NetworkCredential(username, password);
                // Registers SharpSvn's file-based and Windows SSL server trust handlers for
                // connections that present a server certificate.
                client.Authentication.SslServerTrustHandlers += SharpSvn.Security.SvnAuthentication.SubversionFileSslServerTrustHandler;
                client.Authentication.SslServerTrustHandlers += SharpSvn.Security.SvnAuthentication.SubversionWindowsSslServerTrustHandler;
            }
        }

        private void PerformGroupsNormalize()
        {
            string authDataFile = AuthzFilePath();
            IniData data = ReadIniData(authDataFile);

            // Names that are already lowercase are skipped. GetGroups reads the same file state as
            // the data being edited here.
            foreach(string groupName in GetGroups().Where(m => m != m.ToLower()))
            {
                string groupNameNormal = CaseNormalize(groupName);

                // Checks against the data as already edited. For example, with "Dev" and then
                // "DEV", "Dev" is first renamed to "dev" and "DEV" is then removed together with
                // its "@DEV" permissions.
                if (GroupExists(data, groupNameNormal))
                {
                    RemoveGroup(data, groupName);
                }
                else
                {
                    RenameKey(data, "groups", groupName, groupNameNormal);
                    RenamePermissions(data, "@" + groupName, "@" + groupNameNormal);
                }
            }

            // The file is rewritten on every call, even when no name changed.
            WriteIniData(authDataFile, data);
        }

        private IniData ReadIniData(string filePath)
        {
            FileIniDataParser parser = new FileIniDataParser() {};
            // With duplicate keys allowed, a file that repeats a key parses instead of throwing.
            parser.Parser.Configuration.AllowDuplicateKeys = true;
            IniData result = parser.ReadFile(filePath);
            RemoveDuplicateItems(result);
            return result;
        }

        private void WriteIniData(string filePath, IniData data)
        {
            FileIniDataParser parser = new FileIniDataParser();
            parser.WriteFile(filePath, data);
        }
        private void RemoveDuplicateItems(IniData data)
        {
            foreach(SectionData section in data.Sections)
            {
                var removed = section.Keys.Except(section.Keys.Distinct());
                foreach (KeyData key in removed)
                {
                    data.Sections[section.SectionName].RemoveKey(key.KeyName);
                }
            }
        }
    }
}
