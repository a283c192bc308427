/*
 * Reads and updates organisation (account) records through a DataContext that each method opens
 * from ConfigWrapper's connection and disposes before returning, so no state carries over between
 * calls. Reads build an IDS_Account by loading the organisation's active group memberships,
 * groups, users (through UserManager) and active session log entries, then passing them all to
 * CopyFromDBOrganisation. The query method pages through organisations with a numeric record
 * locator that holds the offset of the next batch. Updates load the organisation, apply the
 * change, stamp it with ObjectUpdated and save.
 */
namespace IDS.Classes.Managers
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using IDS.Contract;
    using IDS.Data;
    using System.Data.Entity;
    using System.Globalization;

    public class AccountManager
    {
        /// <summary>
        /// Fails with an exception if the GUID is empty, the user is not found, or the user's
        /// organisation is missing or inactive. Groups and memberships are limited to the
        /// organisation, while the session log list holds every active entry, whichever user it
        /// belongs to.
        /// </summary>
        public IDS_Account DoGetAccountInfo(string userGuid)
        {
            if (string.IsNullOrEmpty(userGuid))
            {
                throw new Exception("Get Organisation details failed: UserGUID can not be empty");
            }

            using (var dataContext = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                var userManager = new UserManager();
                var user = userManager.GetUserByGuid(userGuid,true,true, true, true);

                if (user == null)
                {
                    throw new Exception("Failed to get user account. Invalid user GUID");
                }

                // Only an organisation with Active == 1 is accepted, so an inactive one fails with
                // the same message as an unknown GUID.
                var org = dataContext.Organisations.Where(x => x.Guid.Equals(user.OrganisationGuid) && x.Active == 1).FirstOrDefault();
                if (org == null)
                {
                    throw new Exception("Failed to get Organisation account. Invalid Organisation GUID");
                }

                var result = new IDS_Account();
                List<IDSGroupMembership> groupMembership = dataContext.GroupMemberships.Where(x => x.OrganisationGuid.Equals(org.Guid) && x.Active == 1).ToList();
                List<IDSGroup> groups = dataContext.Groups.Where(x => x.OrganisationGuid.Equals(org.Guid) && x.Active == 1).ToList();
                List<IDSDBUser> users = userManager.GetUserByGuids(org, true, true, true, true);
                List<IDSSessionLog> sessionLog = dataContext.SessionLog.Where(x => x.Active == 1).ToList();

                result.CopyFromDBOrganisation(org, groups, users, groupMembership, sessionLog, true);

                return result;
            }
        }

        /// <summary>
        /// If AccountIds is null or empty, nothing is queried and the object is returned without
        /// Records or RecordLocator being assigned.
        /// </summary>
        public IDS_QueryAccounts DoQueryAccountDetails(ActionRequest request, IDS_AccountFilter filter, int batchSize, string recordLocator)
        {
            if (batchSize < 0)
            {
                throw new Exception("Invalid batchSize");
            }

            var idsQueryAccounts = new IDS_QueryAccounts();

            if (filter.AccountIds != null && filter.AccountIds.Count > 0)
            {
                // Zero means the default size, and the size is capped at 500: a request for 200
                // stays 200, while 0 or 750 becomes 500.
                var useBatchsize = (batchSize == 0 || batchSize > 500) ? 500 : batchSize;
                // The locator is the skip offset from the previous page; a non-numeric value makes
                // Convert.ToInt32 throw.
                var startIndex = string.IsNullOrEmpty(recordLocator) ? 0 : Convert.ToInt32(recordLocator);
                
                using (var dataContext = new DataContext(ConfigWrapper.Helper().GetConnection()))
                {
                    var organisations = dataContext.Organisations.Where(x => filter.AccountIds.Contains(x.Guid));

                    // Inactive organisations are included only when extra data is requested.
                    if (!filter.GetExtraData)
                    {
                        organisations = organisations.Where(x => x.Active == 1);
                    }

                    if (!string.IsNullOrEmpty(filter.AccountName))
                    {
                        // Both sides are upper-cased, so the name must match exactly apart from
                        // letter case.
                        organisations = organisations.Where(x => x.Name.ToUpper().Equals(filter.AccountName.ToUpper()));
                    }

                    if (Helper.DateTimeIsSpecified(filter.Modified))
                    {
                        // Keeps organisations modified at or after the filter time.
                        organisations = organisations.Where(x => x.LastModifiedAt >= filter.Modified);
                    }

                    // LINQ to Entities needs an OrderBy before Skip/Take, and ordering by
                    // LastModifiedAt keeps the page boundaries consistent between calls.
                    organisations = organisations.OrderBy(x => x.LastModifiedAt).Skip(startIndex).Take(useBatchsize);

                    var orgList = organisations.ToList();

                    idsQueryAccounts.Records = new _IDS_AccountList();

                    foreach (var org in orgList)
                    {
                        var result = new IDS_Account();
                        var groupMembership = dataContext.GroupMemberships.Where(x => x.OrganisationGuid.Equals(org.Guid) && x.Active == 1).ToList();
                        // Unlike DoGetAccountInfo, groups are found through the membership rows'
                        // GroupGuid rather than through the group's own OrganisationGuid.
                        var groupGuids = groupMembership.Select(s => s.GroupGuid);

                        var groups = dataContext.Groups.Where(x => groupGuids.Contains(x.Guid) && x.Active == 1).ToList();

                        var userManager = new UserManager();

                        var users = userManager.GetUserByGuids(org, true, true, true, true);
                        // The user GUIDs limit the session log to entries for this organisation's
                        // users.
                        var userGuids = users.Select(x => x.Guid).ToList();

                        var sessionLog = dataContext.SessionLog.Where(x => x.Active == 1 && userGuids.Contains(x.UserGuid)).ToList();

                        result.CopyFromDBOrganisation(org, groups, users, groupMembership, sessionLog, true);

                        idsQueryAccounts.Records.Add(result);
                    }
                    // The next offset is the start plus the batch size; with start 0 and size 500
                    // the locator becomes "500".
                    idsQueryAccounts.RecordLocator = (startIndex + useBatchsize).ToString(CultureInfo.InvariantCulture);
                    // A short page ends the paging and clears the locator. A full page of exactly
                    // 500 still gives Done false, so the next call may return zero records before
                    // Done becomes true.
                    idsQueryAccounts.Done = idsQueryAccounts.Records.Count < useBatchsize;
                    if (idsQueryAccounts.Done)
                    {
                        idsQueryAccounts.RecordLocator = null;
                    }
                }

            }
            return idsQueryAccounts;

        }

        /// <summary>
        /// Returns the total number of users in the caller's organisation and passes the
        /// active-only count out. Throws if the current user is missing or has no organisation.
        /// </summary>
        public int DoGetOrganisationUsersCount(ActionRequest request, out int activeUsersCount)
        {
            using (var dataContext = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                var idsUser = dataContext.Users.FirstOrDefault(x => x.Guid.Equals(request.CurrentUserGuid));

                if (idsUser == null || string.IsNullOrEmpty(idsUser.OrganisationGuid))
                {
                    throw new Exception("Get user details failed: OrganisationGUID can not be empty");
                }

                var organisationUserCount = dataContext.Users.Count(x => x.OrganisationGuid.Equals(idsUser.OrganisationGuid));

                activeUsersCount = dataContext.Users.Count(x => x.OrganisationGuid.Equals(idsUser.OrganisationGuid) && x.Active == 1);

                return organisationUserCount;

            }
        }

        public void DoUpdateOrganisation(ActionRequest request, IDS_Account idsAccount)
        {
            if (idsAccount == null || string.IsNullOrEmpty(idsAccount.AccountId))
            {
                throw new Exception("Update account failed: OrganisationGUID can not be empty");
            }

            if (string.IsNullOrEmpty(idsAccount.AccountName))
            {
                throw new Exception("Update account failed: OrganiationName can not be empty");
            }

            using (var dataContext = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                // There is no Active filter here, so inactive organisations can also be updated.
                var org = dataContext.Organisations.FirstOrDefault(x => x.Guid.Equals(idsAccount.AccountId));

                if (org == null)
                {
                    throw new Exception("Update Organisation failed: Invalid Organisation GUID");
                }

                org.CopyFromIDSAccount(idsAccount);
                // The update stamp is applied before SaveChanges, so it is written in the same
                // save as the copied fields.
                org.ObjectUpdated(request);

                dataContext.SaveChanges();
            }
        }

        public void DoUpdateAccountType(ActionRequest request, string accountGuid, int accountType)
        {
            if (string.IsNullOrEmpty(accountGuid))
            {
                throw new Exception("Update account failed: Invalid account GUID");
            }

            var sessionManager = new SessionManager();

            var currentOrganisationGuid = request.CurrentOrganisationGuid;
            // An admin of their own account passes only when that account is the target. Anyone
            // else must hold the general admin role. HasAdminRoleInAccount may change
            // currentOrganisationGuid through ref, and that value is what gets compared. If it
            // returns false, the Equals check is skipped.
            if (!sessionManager.HasAdminRoleInAccount(request.CurrentUserGuid, ref currentOrganisationGuid)
                || !currentOrganisationGuid.Equals(accountGuid))
            {
                if (!sessionManager.HasAdminRole(request.CurrentUserGuid))
                {
                    throw new Exception("Insufficient privileges. Please contact your administrator.");
                }
            }

            using (var dataContext = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                var idsOrganisation = dataContext.Organisations.FirstOrDefault(x => x.Guid.Equals(accountGuid));

                if (idsOrganisation == null)
                {
                    throw new Exception("Update Organisation failed: Invalid Organisation GUID");
                }

                // The account type is stored as a short in the organisation record.
                idsOrganisation.AccountType = (short)accountType;
                idsOrganisation.ObjectUpdated(request);

                dataContext.SaveChanges();
            }
        }
    }
}
