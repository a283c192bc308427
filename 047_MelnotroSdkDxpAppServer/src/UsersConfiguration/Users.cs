/*
 * Imports users, roles and user-to-role assignments into an IDS service with one call per item.
 * Init must run first: it logs in and keeps the session and account ids that each Add method puts
 * on a new IDSClient. Each Add method resets ErrorCount and SuccessCount, logs and counts every
 * failed item without stopping, and reports progress through EvtCountChanged. AddUsersToRoles
 * first fetches all users and groups so that names from the input can be turned into ids.
 */
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.IDSServiceProxy;
using Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace UsersConfiguration
{
    public class Users
    {
        /// <summary>
        /// count is the 1-based position of the item being processed and total is the size of the
        /// input list.
        /// </summary>
        public delegate void CountChanged(int count, int total);
        public event CountChanged OnCountChanged;
        public string IdsAddress { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        /// <summary>
        /// Both counters are reset at the start of each Add call, so they describe only the latest
        /// call.
        /// </summary>
        public int ErrorCount { get; private set; }
        public int SuccessCount { get; private set; }

        /// <summary>
        /// Set only by Init; before that, clients are built with a null SessionID.
        /// </summary>
        string sessionId;
        string accountId;

        public void Init()
        {
            var loginClient = new IDSClient(IdsAddress);
            var login = loginClient.Login(UserName, Password, false, LoginOptions.None);
            sessionId = login.SessionId;
            accountId = login.User.AccountId;
        }

        public void AddUsers(IEnumerable<IDSUser> users)
        {
            ErrorCount = 0;
            SuccessCount = 0;
            if (users == null)
                return;
            var client = new IDSClient(IdsAddress) { SessionID = sessionId };
            // Materialized once so the progress total and the loop see the same items.
            var lst = users.ToList();
            var i = 0;
            foreach (var user in lst)
            {
                try
                {
                    // Progress is raised before the service call, so a failing item is still
                    // counted in it.
                    EvtCountChanged(++i, lst.Count());
                    // Every imported user is assigned the account of the logged-in user, replacing
                    // any value it had.
                    user.AccountId = accountId;
                    client.AddUser(user);
                    SuccessCount++;
                }
                catch (Exception ex)
                {
                    Logger.Error(ex.Message);
                    ErrorCount++;
                }
            }
        }

        public void AddRoles(IEnumerable<string> roles)
        {
            ErrorCount = 0;
            SuccessCount = 0;
            if (roles == null)
                return;
            var client = new IDSClient(IdsAddress) { SessionID = sessionId };
            var lst = roles.ToList();
            var i = 0;
            foreach (var role in lst)
            {
                try
                {
                    EvtCountChanged(++i, lst.Count());
                    client.CreateGroup(role);
                    SuccessCount++;
                }
                catch (Exception ex)
                {
                    Logger.Error($"Error when importing role \"{role}\":  {ex.Message}");
                    ErrorCount++;
                }
            }
        }
        private List<IDS_User> GetAllUsers(IDSClient client)
        {
            const int userDisplayCount = 200;
            int pageIndex = 0;
            var users = new List<IDS_User>();
            PaginationResultOfUsers resultOfUsers;
            do
            {
                // pageIndex grows by 200 each pass, giving 0, 200, 400 and so on; the loop ends
                // when the result reports HasMore as false.
                resultOfUsers = client.GetUsers(null, null, userDisplayCount, pageIndex);
                users.AddRange(resultOfUsers.Items);
                pageIndex += userDisplayCount;
            } while (resultOfUsers.HasMore);
            return users;
        }

        public void AddUsersToRoles(IEnumerable<UserRole> usersRoles)
        {
            ErrorCount = 0;
            SuccessCount = 0;
            if (usersRoles == null)
                return;
            var client = new IDSClient(IdsAddress)
            {
                SessionID = sessionId
            };
            var users = GetAllUsers(client);
            if (users == null || users.Count == 0)
                return;
            var roles = client.GetGroups(null, null, 0, 0, false);
            // With no groups the method returns early, leaving both counters at zero.
            if (roles?.Items == null || !roles.Items.Any())
                return;
            // Lookups ignore case; two names equal apart from case make ToDictionary throw here,
            // outside the per-item try.
            var importedUsers = users.ToDictionary(user => user.UserName, user => user.UserId, StringComparer.OrdinalIgnoreCase);
            var importedRoles = roles.Items.ToDictionary(role => role.Name, role => role.Guid, StringComparer.OrdinalIgnoreCase);
            var uRs = usersRoles.ToList();
            var i = 0;
            foreach (var userRole in uRs)
            {
                try
                {
                    EvtCountChanged(++i, uRs.Count());
                    // An unknown user or role is raised as an exception so the catch below logs it
                    // and counts it as an error like a failed service call.
                    if (!importedUsers.TryGetValue(userRole.UserName, out var userId))
                        throw new Exception($"User \"{userRole.UserName}\" not found!");
                    if (!importedRoles.TryGetValue(userRole.RoleName, out var roleId))
                        throw new Exception($"Role \"{userRole.RoleName}\" not found!");
                    client.AddUsersToGroup(roleId, userId);
                    SuccessCount++;
                }
                catch (Exception ex)
                {
                    Logger.Error(ex.Message);
                    ErrorCount++;
                }
            }
        }

        void EvtCountChanged(int count, int total)
        {
            if (OnCountChanged == null)
                return;
            // Raises the event every tenth item and on the last; with 25 items it fires at 10, 20
            // and 25.
            if (count == total || count % 10 == 0)
                OnCountChanged(count, total);
        }
    }
}
