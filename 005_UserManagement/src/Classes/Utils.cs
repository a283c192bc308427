/*
 * Turns accounts and groups from the identity service into DXP user and group objects or view
 * models, each carrying a permission set built from the current user's own permissions. Paged
 * searches go through GetUsers<T> and GetGroups<T>, which pick a mapper from a dictionary keyed by
 * the requested type. User permissions all pass through GetUserPermissions and
 * GetEntityPermissions, so the current user, slave mode and online state shape every result. The
 * file also zips a service's log folder into a caller-supplied stream.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Melnotro.DxpAppServer.Shell.Classes;
using Melnotro.DxpAppServer.Shell.Classes.CommonViewModels;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.Web;
using Melnotro.Sdk.DxpAppServer.IDSServiceProxy;
using UserManagement.ViewModels;
using Ionic.Zip;
using Melnotro.VaultCommon;

namespace UserManagement.Classes
{
    public static class Utils
    {
        /// <summary>
        /// Loads every account through GetAccountInfo, without paging. Online state here comes from
        /// IDSMembershipUser, while the paged queries read the LoggedIn parameter instead.
        /// </summary>
        public static IList<DXPUser> GetUsers()
        {
            var users = new List<DXPUser>();
            var dxpUsers = IDSUtils.CurrentProvider().GetAccountInfo();
            for (int i = 0; i < dxpUsers.Users.Count; i++)
            {
                var membershipUser = new IDSMembershipUser(dxpUsers.Users[i]);
                users.Add(MapDxPUser(dxpUsers.Users[i], membershipUser.IsOnline));
            }
            return users;
        }

        public static SearchItemsResponse<DXPUser> GetUsers(this SearchItemRequest request)
        {
            return GetUsers<DXPUser>(request);
        }

        public static SearchItemsResponse<UserViewModel> GetUserList(SearchItemRequest request)
        {
            return GetUsers<UserViewModel>(request);
        }

        public static SearchItemsResponse<SessionViewModel> GetSessions()
        {
            PaginationResultOfUsers resultWriter = IDSUtils.CurrentProvider().IDSClient.GetActiveSessions();
            return new SearchItemsResponse<SessionViewModel>
            {
                Items = resultWriter.Items.Select(u => new IDSUser(u)).Select(MapSession)
            };
        }

        /// <summary>
        /// PageSize, OffSet and PageIndex are read with .Value, so each must be set. The service
        /// call runs at once, but Items is a lazy Select, so mapping and permission building happen
        /// only when the caller enumerates it. A T other than DXPUser or UserViewModel fails then
        /// with KeyNotFoundException. A user counts as online only if LoggedIn equals "true" in any
        /// letter case.
        /// </summary>
        public static SearchItemsResponse<T> GetUsers<T>(SearchItemRequest request)
            where T : class
        {
            var restUsers = IDSUtils.CurrentProvider().IDSClient.GetUsers(request.BuildQuery(), request.SortBy(), request.PageSize.Value,
                request.OffSet.Value);
            var mappers = new Dictionary<Type, Func<IDSUser, bool, T>>
            {
                {typeof (DXPUser), (user, b) => MapDxPUser(user, b) as T},
                {typeof (UserViewModel),(user,b) => MapViewUser(user,b) as T }
            };
            return new SearchItemsResponse<T>
            {
                Items =
                    restUsers.Items.Select(u => new IDSUser(u)).Select(
                        u =>
                            mappers[typeof (T)]
                                .Invoke(u,
                                    u.GetParameterValue("LoggedIn")
                                        .Equals("true", StringComparison.OrdinalIgnoreCase))),
                TotalItems = restUsers.TotalCount,
                PageIndex = request.PageIndex.Value
            };
        }

        /// <summary>
        /// The comparison ignores case and culture, so a name that differs from the configured
        /// SystemUserName only in letter case still counts as the system account.
        /// </summary>
        public static bool IsUserNameIsSystem(this string userName)
        {
            string systemUserName = AppsServerConfigWrapper.Instance.SystemUserName;
            return systemUserName.Equals(userName, StringComparison.InvariantCultureIgnoreCase);
        }

        /// <summary>
        /// Each asset is a list of name/value pairs. First throws InvalidOperationException if a
        /// group lacks a GroupId or Name entry.
        /// </summary>
        public static IList<DXPGroup> GetGroups(IDSAssets groups)
        {
            IList<DXPGroup> result = new List<DXPGroup>();
            for (int i = 0; i < groups.Count; i++)
            {
                var dxpGroup = new DXPGroup
                {
                    GroupId = groups[i].First(p => p.Name == "GroupId").Value,
                    GroupName = groups[i].First(p => p.Name == "Name").Value
                };
                result.Add(dxpGroup);
            }
            return result;
        }

        public static SearchItemsResponse<DXPGroup> GetGroups(this SearchItemRequest request)
        {
            return GetGroups<DXPGroup>(request);
        }

        /// <summary>
        /// Follows the same pattern as GetGroups&lt;T&gt; for users. Only DXPGroup and
        /// GroupViewModel have mappers, and the lookup happens lazily when Items is enumerated.
        /// </summary>
        public static SearchItemsResponse<T> GetGroups<T>(SearchItemRequest request)
            where T : class
        {
            var restGroups = IDSUtils.CurrentProvider().IDSClient.GetGroups(request.BuildQuery(), request.SortBy(),
                request.PageSize.Value, request.OffSet.Value, true);

            var mappers = new Dictionary<Type, Func<Group, T>>
            {
                {typeof(DXPGroup), group => MapDxpGroup(group) as T},
                {typeof(GroupViewModel), group => MapViewModel(group) as T}
            };

            return new SearchItemsResponse<T>
            {
                Items = restGroups.Items.Select(g => mappers[typeof(T)].Invoke(g)),
                TotalItems = restGroups.TotalCount,
                PageIndex = request.PageIndex.Value
            };
        }

        /// <summary>
        /// Members get only id, name, email and the system flag. They carry no permissions or
        /// groups, unlike the output of MapDxPUser.
        /// </summary>
        private static DXPGroup MapDxpGroup(Group group)
        {
            return new DXPGroup
            {
                GroupId = group.Guid,
                GroupName = group.Name,
                Permissions = GetGroupPermissions(group.Name),
                CountMembers = group.MemberCount,
                Users = group.Users.Select(u => new DXPUser
                {
                    UserId = u.Guid,
                    UserName = u.UserName,
                    Email = u.Email,
                    IsSystem = IsUserNameIsSystem(u.UserName)
                }).ToList()
            };
        }

        private static GroupViewModel MapViewModel(Group group)
        {
            return new GroupViewModel
            {
                GroupId = group.Guid,
                GroupName = group.Name,
                Permissions = GetGroupPermissions(group.Name),
                CountMembers = group.MemberCount
            };
        }

        private static HashSet<string> GetGroupPermissions(string groupName)
        {
            var basePermissions = ShellUtils.GetCurrentUserPermissions();
            return GetGroupPermissions(basePermissions, groupName);
        }

        /// <summary>
        /// Works on a copy, so the caller's base set is left unchanged. For groupName
        /// "Administrators", RoleDelete is removed. The name match is exact and case-sensitive, so
        /// "administrators" keeps RoleDelete.
        /// </summary>
        private static HashSet<string> GetGroupPermissions(HashSet<string> basePermissions, string groupName)
        {
            var permission = new HashSet<string>(basePermissions);
            bool isReadOnlyPermissions = (new[] { "Group Administrators", "Administrators" }).Contains(groupName);
            if (isReadOnlyPermissions)
                permission.Remove(Permissions.RoleDelete);
            return permission;
        }

        /// <summary>
        /// Keys are group ids and values are group names. Add throws ArgumentException on a
        /// duplicate GroupId. ToDictionary then returns a fresh copy of the same pairs.
        /// </summary>
        public static Dictionary<string, string> GetGroupsDictionary(IDSAssets groups)
        {
            var dict = new Dictionary<string, string>();
            foreach (var assets in groups)
            {
                dict.Add(assets.First(p => p.Name == "GroupId").Value, assets.First(p => p.Name == "Name").Value);
            }
            return dict.ToDictionary(m => m.Key, m => m.Value);            
        }

        /// <summary>
        /// Fetches all users at most once and filters them per group by group id. If only
        /// fillUserList is true, CountMembers keeps its default and is not derived from Users.
        /// </summary>
        public static IList<DXPGroup> GetGroups(IDSAssets groups, bool fillCountUsers, bool fillUserList)
        {
            IList<DXPGroup> result = new List<DXPGroup>();
            IList<DXPUser> users = null;

            if (fillCountUsers || fillUserList)
                users = GetUsers();

            for (int i = 0; i < groups.Count; i++)
            {
                var group = new DXPGroup
                {
                    GroupId = groups[i].First(p => p.Name == "GroupId").Value,
                    GroupName = groups[i].First(p => p.Name == "Name").Value
                };
                if (fillCountUsers)
                    group.CountMembers = users.Count(u => u.Groups.ContainsKey(group.GroupId));
                if (fillUserList)
                    group.Users = users.Where(u => u.Groups.ContainsKey(group.GroupId)).ToList();
                result.Add(group);
            }
            return result;
        }

        /// <summary>
        /// Takes only the top-level files of the service's logs data folder, since GetFiles does
        /// not recurse. The empty directory argument puts them at the archive root. Disposing the
        /// ZipFile does not affect the caller's stream.
        /// </summary>
        public static void GetServiceLogZipStream(Stream stream, string serviceName)
        {
            string dir = AppsServerConfigWrapper.Instance.GetDataPath("logs", serviceName);
            var logFiles = Directory.GetFiles(dir);
            using (var zipFile = new ZipFile())
            {
                zipFile.AddFiles(logFiles, string.Empty);
                zipFile.Save(stream);
            }
        }

        /// <summary>
        /// The order of steps matters. System-user removals run after the isOwn grant, so a system
        /// user viewing their own record still loses UserEdit. For example, a non-system user
        /// viewing their own online record gains UserEdit and loses UserDelete.
        /// </summary>
        private static HashSet<string> GetEntityPermissions(HashSet<string> basePermissions, bool isOwn, bool isSystemUser, bool isOnline)
        {
            var permission = new HashSet<string>(basePermissions);

            if (isOwn)
                permission.Add(Permissions.UserEdit);
            if (isOnline)
                permission.Remove(Permissions.UserDelete);

            if (isSystemUser)
            {
                permission.Remove(Permissions.UserEdit);
                permission.Remove(Permissions.UserDelete);
                permission.Remove(Permissions.UserAddToGrup);
                permission.Remove(Permissions.SessionRemove);
            }

            return permission;
        }

        /// <summary>
        /// A native-auth password is shown as five asterisks, and any other auth type gets an empty
        /// string. Boolean.Parse accepts only "true"/"false" in any case, so any other AutoSync
        /// value throws FormatException.
        /// </summary>
        private static DXPUser MapDxPUser(IDSUser user, bool isOnline)
        {
            var isSystemUser = IsUserNameIsSystem(user.UserName);
            return new DXPUser
            {
                UserId = user.UserId,
                UserName = user.UserName,
                FirstName = user.FirstName,
                LastName = user.LastName,
                Email = user.Email,
                Phone = user.GetParameterValue("Phone"),
                Domain = user.Domain,
                Groups = GetGroupsDictionary(user.Groups),
                Password =
                    user.AuthType == IDS_AuthType.atNative
                        ? "*****"
                        : String.Empty,
                IsOnline = isOnline,
                Permissions = GetUserPermissions(user, isOnline),
                IsSystem = isSystemUser,
                AuthType = user.AuthType,
                IsSynced = Boolean.Parse(user.GetParameterValue("AutoSync"))
            };
        }

        /// <summary>
        /// IsAdmin matches the group name "Administrators" among the dictionary values, not a group
        /// id.
        /// </summary>
        private static UserViewModel MapViewUser(IDSUser user, bool isOnline)
        {
            var groups = GetGroupsDictionary(user.Groups);
            return new UserViewModel
            {
                UserId = user.UserId,
                UserName = user.UserName,
                FirstName = user.FirstName,
                LastName = user.LastName,
                Email = user.Email,
                IsOnline = isOnline,
                IsAdmin = groups != null && groups.ContainsValue("Administrators"),
                Permissions = GetUserPermissions(user, isOnline)
            };
        }

        /// <summary>
        /// Sessions are always passed as online, so UserDelete is never granted on a session entry.
        /// </summary>
        private static SessionViewModel MapSession(IDSUser user)
        {
            return new SessionViewModel
            {
                UserId = user.UserId,
                UserName = user.UserName,
                Permissions = GetUserPermissions(user, true)
            };
        }

        private static HashSet<string> GetUserPermissions(IDSUser user, bool isOnline)
        {
            // In slave mode, isOwn is false, so the current user is not granted UserEdit on their
            // own record.
            var isOwn = ShellUtils.GetCurrentUserId() == user.UserId && !VaultUtils.IsSlaveMode;
            var isSystemUser = IsUserNameIsSystem(user.UserName);
            var basePermissions = ShellUtils.GetCurrentUserPermissions();
            return GetEntityPermissions(basePermissions, isOwn, isSystemUser, isOnline);
        }
    }
}
