/*
 * Leases, returns and force-returns license seats, and runs each change to a license inside
 * TORBETORLicenseUpdateLock.LockedUpdate keyed by that license's id. After each successful change
 * it re-syncs the license's lease encryption through LicenseHelper.SyncLicenseLeasesEncryption.
 * LIC_LeaseOnDemandLicense is the leasing entry point: it normalizes the lease kind and duration,
 * resolves the group assignment, and then picks a license either from the assignment's permission
 * set or from its single license id. FinishLeasingLicense then gets or creates a certificate
 * through Get_LicenseLeaseCertificate_OnDemand, which counts seats with CheckUserCount, before
 * calling the overridden LeaseLicense. Rejections are written to the assignment log and, when
 * enabled, posted as events.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using Utils = Melnotro.Sdk.DxpAppServer.Utils;
using LicenseManager.Common;
using LicenseManager.Contracts;
using LicenseManager.Contracts.Data;
using LicenseManager.Crypto;
using LicenseManager.DataService;
using LicenseManager.DataService.Models;
using LicenseManager.Services.Core;
using LicenseManager.Services.LicenseHelper;
using LeasedLicense = LicenseManager.Crypto.LeasedLicense;

namespace LicenseManager.Services.TORBETOR
{
    /// <summary>
    /// Class TORBETORLicenseManagerInternal
    /// </summary>
    internal class TORBETORLicenseManagerInternal : LicenseManagerInternal
    {
        /// <summary>
        /// The hours to create new lease
        /// </summary>
        private const int HoursToCreateNewLease = 24;

        /// <summary>
        /// The melnotro designer product line id
        /// </summary>
        private const string MelnotroDesignerProductLineId = "09D0A56F-4AC4-4159-9D7F-CE64A7A29346";

        /// <summary>
        /// Return a lease of a license
        /// </summary>
        /// <param name="leaseCertificate">License lease certificate representing the lease</param>
        protected override void ReturnLicenseLease(LIC_LicenseLeaseCertificate leaseCertificate)
        {
            // The base class records the return first. Only then is the license's lease encryption
            // re-synced under the per-license lock keyed by ParentLicenseGUID, with this
            // certificate's id as the only entry in the id list and no certificate list.
            base.ReturnLicenseLease(leaseCertificate);

            TORBETORLicenseUpdateLock.LockedUpdate(leaseCertificate.ParentLicenseGUID,
                new Action<string, IEnumerable<string>, IEnumerable<LIC_LicenseLeaseCertificate>, IDSUser>(LicenseHelper
                .SyncLicenseLeasesEncryption), leaseCertificate.ParentLicenseGUID, new List<string>
                                                                                      {
                                                                                          leaseCertificate.Id
                                                                                      }, null, Session);
        }

        /// <summary>
        /// Returns true when a seat may be granted, with message holding the reason when it returns
        /// false. If currentLeaseCertificate is found among the validated active leases, it is
        /// judged by its own position in that list. Otherwise the full totals are compared against
        /// the assignment limit (MaxUserCount, ignored when not above zero) and the license limit
        /// (UserCount).
        /// </summary>
        protected bool CheckUserCount(
            LIC_GroupLicenseAssignment groupLicenseAssignment,
            string contactId,
            string leaseKind,
            IEnumerable<LIC_LicenseLeaseCertificate> leaseCertificates,
            LIC_LicenseLeaseCertificate currentLeaseCertificate,
            License license,
            ref string message,
            ref int activeLeasesCount)
        {
            // Stays false on every early exit except the one for a matched current certificate
            // that is within both limits.
            var res = false;

            var count = 0;
            // An empty id means the match check inside the loop can never fire, so a caller
            // without an existing certificate always reaches the totals check after the loop.
            var currentLeaseCertificateGuid = currentLeaseCertificate != null ? currentLeaseCertificate.Id : string.Empty;
            var i = 0;
            // Any validation message aborts the check with false and leaves activeLeasesCount as
            // the caller passed it.
            var activeCertificates = LicenseHelper.ValidateActiveLeases_ForLicense(license, leaseCertificates, out message);
            if (!string.IsNullOrEmpty(message))
            {
                return res;
            }

            // count tallies active leases of this assignment seen so far, including the current
            // one, while i is the zero-based position across all active leases of the license.
            foreach (var leaseCertificate in activeCertificates)
            {

                if (leaseCertificate.GroupLicenseAssignmentGUID == groupLicenseAssignment.Id)
                {
                    count++;
                }

                if (!String.IsNullOrEmpty(currentLeaseCertificateGuid) && currentLeaseCertificateGuid == leaseCertificate.Id)
                {
                    // Example: with MaxUserCount 2, a certificate that is the third of this
                    // assignment's leases in the list gives count 3, which is over 2, so it is
                    // rejected with error code 3.
                    if (count > groupLicenseAssignment.MaxUserCount && groupLicenseAssignment.MaxUserCount > 0)
                    {
                        message = Errors.GetErrorByCode(3);
                        return res;
                    }
                    // Example: with UserCount 3, a certificate at index 3 is the fourth active
                    // lease, so i + 1 = 4 exceeds 3 and it is refused.
                    if (i + 1 > license.UserCount)
                    {
                        message = "License maximum usage reached.\r\nPlease contact your licenses administrator.";
                        return res;
                    }
                    res = true;
                    return res;
                }

                i++;
            }
            
            // Only the path without a matched certificate reports the assignment's active lease
            // count back to the caller.
            activeLeasesCount = count;
            // A new seat needs strictly fewer leases than each limit. Example: with MaxUserCount 5
            // and 5 active assignment leases, it fails with error code 3; with UserCount 10 and 10
            // active leases on the license, it fails with the usage message.
            if (count >= groupLicenseAssignment.MaxUserCount && groupLicenseAssignment.MaxUserCount > 0)
            {
                message = Errors.GetErrorByCode(3);
            }
            else if (activeCertificates.Count() >= license.UserCount)
            {
                message = "License maximum usage reached.\r\nPlease contact your licenses administrator.";
            }
            else
            {
                res = true;
            }

            return res;
        }

        /// <summary>
        /// Wraps the base lease in the per-license lock, and on success re-syncs the license's
        /// lease encryption with the new certificate.
        /// </summary>
        protected override bool LeaseLicense(string leaseKind, bool isPrimary, string activatingVersion,
            string activatingSoftware,
                                             string productLineId, DateTime? expiryDate, DateTime? leaseExpiryTime, DateTime? rightToUpgradeExpiryDate,
                                             string nodeDetails, LIC_LicenseLeaseCertificate licenseLeaseCertificate,
                                             LIC_LeasedLicense licLeasedLicense, string licenseAssignmentGuid, string boardUniqueId,
                                             LIC_License license, bool createNewLease, string originalLease,
                                             ref int version, ref int customerNumber,
                                             ref string customerName, ref string usageDescription, ref string message)
        {
            // The ref parameters are copied into locals because a C# lambda cannot capture ref
            // parameters. They are written back after the locked call returns.
            var refVersion = version;
            var refcustomerNumber = customerNumber;
            var refcustomerName = customerName;
            var refusageDescription = usageDescription;
            var refMessage = message;

            var res = TORBETORLicenseUpdateLock.LockedUpdate(license.Id, () =>
                {

                    // The license row is re-read inside the lock, and originalLease is replaced by
                    // the first '|' segment of its stored EncryptedData, whatever the caller
                    // passed.
                    var licenseData =
                        DataService.RetrieveLicenses(l => l.Id == license.Id).First();
                    // when we update the license, use old EncryptedData as original lease
                    originalLease = licenseData.EncryptedData.Split('|')[0];

                    var result = base.LeaseLicense(leaseKind, isPrimary, activatingVersion, activatingSoftware, productLineId, expiryDate, leaseExpiryTime, rightToUpgradeExpiryDate, nodeDetails, licenseLeaseCertificate, licLeasedLicense, licenseAssignmentGuid, boardUniqueId, license, createNewLease, originalLease, ref refVersion, ref refcustomerNumber, ref refcustomerName, ref refusageDescription, ref refMessage);

                    if (result)
                    {
                        // Runs only when the base lease succeeded, and passes the certificate list
                        // rather than an id list.
                        LicenseHelper
                            .SyncLicenseLeasesEncryption(license.Id, null, new List<LIC_LicenseLeaseCertificate>()
                                                                           {
                                                                               licenseLeaseCertificate
                                                                           }, Session);
                    }

                    return result;
                });

            // The values set by the base call inside the lambda are copied back to the caller's
            // ref parameters.
            version = refVersion;
            customerNumber = refcustomerNumber;
            customerName = refcustomerName;
            usageDescription = refusageDescription;
            message = refMessage;

            return res;
        }

        public TORBETORLicenseManagerInternal(ICryptoService cryptoService, ILicenseHelper licenseHelper, ILicVariables licVariables, Func<IDataService> getDataServiceFunc) : base(cryptoService, licenseHelper, licVariables, getDataServiceFunc)
        {

        }

        /// <summary>
        /// Returns the user id when exactly one exact match exists in the account. Zero or several
        /// matches fall through to auto-creation, which returns null when
        /// LicenseManagerAutoCreateUser is off. An empty userName returns null before any query is
        /// made.
        /// </summary>
        public override string CreateUserForMutlipleTORBETORMode(IDSClient idsClient, string userName, string password, string accountId)
        {
            if (string.IsNullOrEmpty(userName))
            {
                return null;
            }

            var users = idsClient.QueryUsers("UserName=" + userName, accountId: accountId, exact: true);
            if (users != null && users.Records.Count() == 1)
            {
                return users.Records.First().UserId;
            }

            if (!Settings.LicenseManagerAutoCreateUser)
            {
                return null;
            }

            string firstName;

            string lastName;
            // A colon after the first character splits the name as "last:first". Example:
            // "abc:xyz" gives lastName "abc" and firstName "xyz". Otherwise firstName is the whole
            // userName and lastName takes the password argument.
            var indx = userName.IndexOf(':');
            if (indx > 0)
            {
                lastName = userName.Substring(0, indx);
                firstName = userName.Substring(indx + 1);
            }
            else
            {
                firstName = userName;
                lastName = password;
            }

            var newUser = new IDSUser
            {
                UserName = userName,
                Email = "default@gmail.com",
                FirstName = firstName,
                LastName = lastName,
                AccountId = accountId
            };

            // The generated password is stored twice: once as its MD5 hash under "Password" and
            // once as plain text under "PlainPassword".
            var initialPassword = GenerateInitialPassword();
            newUser.SetParameterValue("Password", Utils.GetMd5Hash(initialPassword));
            newUser.SetParameterValue("PlainPassword", initialPassword);

            return idsClient.AddUser(newUser);
        }

        /// <summary>
        /// Builds a password from 12 random bytes. BitConverter.ToString yields dash-separated
        /// uppercase hex pairs, so removing the dashes and lowering the case gives 24 lowercase hex
        /// characters.
        /// </summary>
        private static string GenerateInitialPassword()
        {
            var bytes = new byte[12];
            using (var rng = new RNGCryptoServiceProvider())
            {
                rng.GetBytes(bytes);
            }

            return BitConverter.ToString(bytes).Replace("-", string.Empty).ToLowerInvariant();
        }

        /// <summary>
        /// Force-returns one lease. The lease must exist and pass CheckLicenseForceReturnLease, and
        /// the caller must either own it or be an account admin. On success message is null.
        /// </summary>
        public override bool LIC_ForceReturnLease(string leaseCertificateGuid, string releaseComment, out string message)
        {
            var result = false;
            message = String.Empty;
            var leaseCertificate = DataService.RetrieveLeaseLicenseCetificate(leaseCertificateGuid);
            if (leaseCertificate == null)
            {
                message = "Unable to locate license record";
                return false;
            }

            var license = DataService.RetrieveLicense(leaseCertificate.ParentLicenseGUID);

            // Overwrites the empty message, so a failed check returns whatever message that check
            // set.
            result = CheckLicenseForceReturnLease(license, out message);

            if (!result)
                return result;

            // The lease's contact must be the session user, unless the session user is an account
            // admin.
            var forceReleaseAllowed = (leaseCertificate.ContactGUID == Session.UserId || Session.IsAccountAdmin());

            if (forceReleaseAllowed)
            {
                // The database clock is used for ReturnedTime, so return times do not depend on
                // the app server clock.
                leaseCertificate.ReturnedTime = DataService.GetDatabaseTime();
                leaseCertificate.ForceReleased = true;
                leaseCertificate.ForceReleasedByGUID = Session.UserId;
                leaseCertificate.ForceReleasedComment = releaseComment;
                result = DataService.UpdateItem(leaseCertificate, Session);

                // The sync runs under the license lock after the update, whatever UpdateItem
                // returned, and passes the returned certificate's id.
                TORBETORLicenseUpdateLock.LockedUpdate(license.Id, new Action<string, IEnumerable<string>, IEnumerable<LIC_LicenseLeaseCertificate>, IDSUser>(LicenseHelper.SyncLicenseLeasesEncryption), license.Id, new List<string> { leaseCertificateGuid }, null, Session);

                message = null;
            }
            else
            {
                message = "You do not have permission to release this seat";
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Marks every lease matching the assignment, contact and node as returned. Returns false
        /// when none match, and otherwise returns the result of the batch save.
        /// </summary>
        public override bool LIC_ReturnLease(string contactId, string licenseAssignmentId, string nodeDetails)
        {
            var licenseLeaseCertificates = DataService.RetrieveLicenseLeaseCertificates(licenseAssignmentId, contactId, nodeDetails).ToList();
            if (licenseLeaseCertificates.Count == 0)
            {
                return false;
            }

            var databaseTime = DataService.GetDatabaseTime();

            var resultList = new Result_AddUpdateList();
            var newLeases = new List<LIC_LicenseLeaseCertificate>();
            foreach (var licenseLeaseCertificate in licenseLeaseCertificates)
            {
                // Updates are made on clones, and all of them share a single database time, so the
                // batch is saved with one consistent ReturnedTime.
                var updatedLease = CloneLicenseLeaseCertificate(licenseLeaseCertificate);
                updatedLease.ReturnedTime = databaseTime;
                newLeases.Add(updatedLease);
            }

            var returnResult = DataService.SaveItems(newLeases, false, Session, resultList);

            if (returnResult)
            {
                // Grouping by parent license means each license is synced once under its own lock.
                // Example: three returned leases spread over two licenses lead to two syncs, each
                // with that license's lease ids.
                var leasesByLicense = newLeases.GroupBy(le => le.ParentLicenseGUID);
                foreach (var group in leasesByLicense)
                {
                    TORBETORLicenseUpdateLock.LockedUpdate(group.Key, new Action<string, IEnumerable<string>, IEnumerable<LIC_LicenseLeaseCertificate>, IDSUser>(LicenseHelper.SyncLicenseLeasesEncryption), group.Key, group.Select(lease => lease.Id).ToList(), null, Session);
                }
            }

            return returnResult;
        }

        /// <summary>
        /// Completes a lease for one chosen license and fills result when LeaseLicense succeeds. On
        /// any rejection it returns result without those fields set, leaving message to explain
        /// why.
        /// </summary>
        private LIC_LeasedLicense_OnDemand FinishLeasingLicense(LIC_License license,
                                                               License licenseData,
                                                               LIC_GroupLicenseAssignment groupLicenseAssignment,
                                                               string activatingVersion,
                                                               string productLineGuid,
                                                               string leaseKind,
                                                               string nodeDetails,
                                                               string licenseAssignmentGuid,
                                                               DateTime leaseExpiryTime,
                                                               DateTime currentTime,
                                                               int multipleAssignmentLeasesCount,
                                                               LIC_LeasedLicense_OnDemand result,
                                                               ref string message)
        {
            // A null license means GetLicenseForLeasing failed, and its message is already in
            // place.
            if (license == null)
            {
                return result;
            }

            // check if contact can lease this license
            if (!CheckContactCanLease(groupLicenseAssignment, leaseKind, out message))
            {
                return result;
            }

            bool createNewLease;
            bool seatCountExceeded;

            var userCount = 0;
            var proCount = 0;

            string userSigningPublicKey = null;
            string userSigningPrivateKey = null;

            // This call assigns message, so a later step must set it again to report anything
            // else.
            string boardUniqueId = GetBoardUniqueIdForLeasing(IdsClientFactory().SessionID, license.OwnershipCertificateGuid, out message);

            var activeLeasesCount = 0;
            LIC_LicenseLeaseCertificate leaseCertificate = Get_LicenseLeaseCertificate_OnDemand(groupLicenseAssignment, license, licenseData, Session.UserId, nodeDetails, activatingVersion, currentTime, leaseKind, out createNewLease, out seatCountExceeded, ref message, out activeLeasesCount);

            // A null certificate means the seat was refused. A rejection event is posted only when
            // reject notifications are enabled and a notification group is set, and the rejection
            // is always logged.
            if (leaseCertificate == null)
            {
                if (groupLicenseAssignment.EnableRejectNotifications > 0 && !string.IsNullOrEmpty(groupLicenseAssignment.NotificationGroupGuid))
                {
                    var permissionSet = DataService.RetrievePermissionSet(license.PermissionSetGuid);

                    var siteUri = new Uri(AppsServerConfigWrapper.Instance.EVSLMServiceUrl);

                    var helper = new EnterpriseEventHelper(IdsClientFactory().SessionID);
                    helper.PostEvent(groupLicenseAssignment.Id, permissionSet.SetName, groupLicenseAssignment.NotificationGroupGuid, String.Format("{0}://{1}/licensemanagerui#/RolesList", siteUri.Scheme, siteUri.Authority), Session.UserId, LicenseEventType.LeaseRejectedNoSeats, null);
                }
                var logEntry = new LIC_AssignmentLog
                               {
                                   ActionName = "Rejected",
                                   GroupAssignmentId = groupLicenseAssignment.Id,
                                   LicenseId = license.Id
                               };

                DataService.InsertItem(logEntry, Session);
                return result;
            }

            // An existing lease is reused unless the span from its StartTime to the new expiry
            // exceeds HoursToCreateNewLease. In that case it is returned and a certificate is
            // requested again, with licenseData null so the license row is re-read. Example: a
            // lease started 10 hours ago and renewed for 20 hours spans 30 hours, which is more
            // than 24, so it is replaced.
            if (!createNewLease)
            {
                // if we release and re-lease the license within HoursToCreateNewLease hours - we will just update the existing lease
                if ((leaseExpiryTime - leaseCertificate.StartTime).TotalHours > HoursToCreateNewLease)
                {
                    ReturnLicenseLease(leaseCertificate);
                    leaseCertificate = Get_LicenseLeaseCertificate_OnDemand(groupLicenseAssignment, license, null, Session.UserId, nodeDetails, activatingVersion, currentTime, leaseKind, out createNewLease, out seatCountExceeded, ref message, out activeLeasesCount);

                }
            }

            // activatingVersion is passed as both the version and the software argument. The four
            // ref locals bind to LeaseLicense's version, customerNumber, customerName and
            // usageDescription parameters.
            if (LeaseLicense(leaseKind, false, activatingVersion, activatingVersion, productLineGuid,
                             GetLicenseEndDate(license), leaseExpiryTime, license.RightToUpgradeExpiryDate,
                             nodeDetails, leaseCertificate, result, groupLicenseAssignment.Id,
                             boardUniqueId, license, createNewLease, null, ref userCount, ref proCount,
                             ref userSigningPublicKey, ref userSigningPrivateKey, ref message))
            {
                result.LicenseAssignmentGUID = licenseAssignmentGuid;
                result.SeatCountExceeded = seatCountExceeded;
                if (!seatCountExceeded)
                {
                    // The + 1 counts the lease just granted. An assignment with its own permission
                    // set uses that set and the multi-license count; otherwise the license's
                    // permission set and the assignment's active count are used.
                    CheckAlmostFullAssignmentNotification(groupLicenseAssignment, string.IsNullOrEmpty(groupLicenseAssignment.PermissionSetGUID) ? license.PermissionSetGuid : groupLicenseAssignment.PermissionSetGUID, string.IsNullOrEmpty(groupLicenseAssignment.PermissionSetGUID) ? activeLeasesCount + 1 : multipleAssignmentLeasesCount + 1);
                }
            }

            return result;
        }

        /// <summary>
        /// Logs an "Almost Full" entry and posts an event when the assignment's active leases reach
        /// at least 90% of MaxUserCount without exceeding it.
        /// </summary>
        private void CheckAlmostFullAssignmentNotification(LIC_GroupLicenseAssignment groupLicenseAssignment, string permissionSetGuid, int currentActiveLeases)
        {
            if (groupLicenseAssignment.EnableWarningNotifications == 0)
            {
                return;
            }

            // A null MaxUserCount becomes 0, which the check below treats as no limit, so no
            // warning is sent.
            var maxCount = groupLicenseAssignment.MaxUserCount != null ? groupLicenseAssignment.MaxUserCount.Value : 0;

            // Example: with maxCount 10, a count of 9 or 10 triggers the warning, 8 (80%) does
            // not, and 11 does not because it exceeds the maximum.
            if (string.IsNullOrEmpty(groupLicenseAssignment.NotificationGroupGuid) || maxCount <= 0 || currentActiveLeases > maxCount || (float)currentActiveLeases / (float)maxCount * 100 < 90)
            {
                return;
            }

            var logEntry = new LIC_AssignmentLog
                           {
                               ActionName = "Almost Full",
                               GroupAssignmentId = groupLicenseAssignment.Id,
                               LicenseId = String.Empty
                           };

            DataService.InsertItem(logEntry, Session);

            var permissionSet = DataService.RetrievePermissionSet(permissionSetGuid);

            var siteUri = new Uri(AppsServerConfigWrapper.Instance.EVSLMServiceUrl);

            var idsClient = IdsClientFactory();

            string groupName;

            // This fixed group id is named "All Users" directly, without a group lookup.
            if (groupLicenseAssignment.GroupId == "044927FF-D489-11E1-A429-385E32E0CE67")
            {
                groupName = "All Users";
            }
            else
            {
                // The group is looked up by Guid with one result requested; if nothing is found,
                // the group name is empty.
                var searchGroup = idsClient.GetGroups(String.Format(@"@Guid = ""{0}""", groupLicenseAssignment.GroupId), "Name", 1, 0, false);
                groupName = searchGroup.TotalCount > 0 ? searchGroup.Items[0].Name : String.Empty;
            }

            var helper = new EnterpriseEventHelper(IdsClientFactory().SessionID);
            helper.PostEvent(groupLicenseAssignment.Id, permissionSet.SetName, groupLicenseAssignment.NotificationGroupGuid, String.Format("{0}://{1}/licensemanagerui#/RolesList", siteUri.Scheme, AppsServerConfigWrapper.Instance.WebServiceUrl), Session.UserId, LicenseEventType.AssignmentAlmostFull, groupName);
        }

        /// <summary>
        /// Entry point for on-demand leasing. It returns an empty LIC_LeasedLicense_OnDemand
        /// together with a message when no seat is granted.
        /// </summary>
        public override LIC_LeasedLicense_OnDemand LIC_LeaseOnDemandLicense(string licenseAssignmentGuid, string activatingVersion,
                                                                           string productLineGuid, bool roaming,
                                                                           string nodeDetails, DateTime leaseDuration,
                                                                           string leaseKind, out string message)
        {
            if (IsLeaseKindNone(leaseKind))
            {
                // backwards compatibility with 1.5.0
                leaseKind = roaming ? "Roam" : "Use";
            }

            // leaseDuration carries a span as an OLE Automation date, whose value counts days from
            // 1899-12-30. Multiplying by 24 and rounding gives hours; for example, 1.5 days gives
            // 36 hours.
            var duration = (int)Math.Round(leaseDuration.ToOADate() * 24);

            // For this product line, a non-roaming lease is capped at
            // LicenseManagerSeatReturnInterval hours when that setting is positive. leaseDuration
            // is rebuilt from the OLE Automation base date so that it matches the capped hours.
            // Example: with an interval of 8, a request for 36 hours becomes 8 hours. The id
            // comparison is done in upper case, matching the constant.
            if (productLineGuid.ToUpper() == MelnotroDesignerProductLineId && !roaming && Settings.LicenseManagerSeatReturnInterval > 0 && duration > Settings.LicenseManagerSeatReturnInterval)
            {
                duration = Settings.LicenseManagerSeatReturnInterval;
                leaseDuration = new DateTime(1899, 12, 30).AddHours(duration);
            }

            var result = new LIC_LeasedLicense_OnDemand();
            var currentTime = DataService.GetDatabaseTime();
            // The expiry is the database time plus the duration in days, added in OLE Automation
            // date units.
            var leaseExpiryTime = DateTime.FromOADate(currentTime.ToOADate() + leaseDuration.ToOADate());

            // A null assignment means the lease is rejected, and message already holds the reason.
            var groupLicenseAssignment = GetGroupLicenseAssignmentForLeasing(licenseAssignmentGuid, leaseKind, duration, out message);
            if (groupLicenseAssignment == null)
            {
                return result;
            }

            // if the group license assignment doesn't have an associated license, (multiple permission set assignment), find a license based on the permission set passed
            // if the group license assignment doesn't have any associated license (either license or permission set), something went very wrong, 
            // except the allowed management roles drawer, were we only store the group - permission set assignments
            LIC_License license = null;

            // Permission-set path: the account's active licenses for that set are tried in the
            // order returned, and the first non-null result from the lambda is returned.
            if (!String.IsNullOrEmpty(groupLicenseAssignment.PermissionSetGUID))
            {
                // search the vault for the proper permission set (get the licenses)
                var licenses = DataService.RetrieveLicenses(l => l.IsActive == 1 && l.OwnerAccountGuid == Session.AccountId && l.PermissionSetGuid == groupLicenseAssignment.PermissionSetGUID);
                foreach (var lic in licenses)
                {
                    var assignmentLeasesCount = 0;
                    var outMessage = message;

                    // Returning result when validation fails ends the loop with an empty result,
                    // while returning null moves on to the next license.
                    var result1 = TORBETORLicenseUpdateLock.LockedUpdate(groupLicenseAssignment.LicenseId, () =>
                                                                             {
                                                                                 var assignmentLeases = DataService.RetrieveLicenseLeaseCertificates(new List<string> { lic.Id });
                                                                                 var activeAssignmentLeases = LicenseHelper.ValidateActiveLeases_ForLicense(lic, assignmentLeases, out outMessage);
                                                                                 if (!string.IsNullOrEmpty(outMessage))
                                                                                 {
                                                                                     return result;
                                                                                 }

                                                                                 assignmentLeasesCount += activeAssignmentLeases.Count;

                                                                                 var isValut = string.Compare(lic.ProductLineGuid, LeasedLicense.VaultProductLineGuid, true) == 0;
                                                                                 var leaseCertificate = FindLicenseLeaseCertificate(Session.UserId, nodeDetails, activatingVersion, licenseAssignmentGuid, string.Empty,
                                                                                                                                  false, isValut,
                                                                                                                                  assignmentLeases);

                                                                                 // A license is taken when it still has a free seat,
                                                                                 // or when the caller already holds a matching lease
                                                                                 // on it, so a seat the caller already holds can be
                                                                                 // renewed on a full license.
                                                                                 if (lic.UserCount > activeAssignmentLeases.Count || leaseCertificate != null)
                                                                                 {
                                                                                     license = GetLicenseForLeasing(lic.Id, leaseKind, leaseExpiryTime, currentTime, out outMessage);

                                                                                     return FinishLeasingLicense(license, lic, groupLicenseAssignment, activatingVersion, productLineGuid, leaseKind,
                                                                          nodeDetails, licenseAssignmentGuid, leaseExpiryTime, currentTime,
                                                                          assignmentLeasesCount, result, ref outMessage);
                                                                                 }

                                                                                 return null;
                                                                             });

                    // The message from each attempt replaces the previous one.
                    message = outMessage;

                    if (result1 != null)
                    {
                        return result1;
                    }

                }

                // Reached only when every candidate license was skipped.
                message = "No more free seats in any of licenses of this type.";

                if (groupLicenseAssignment.EnableRejectNotifications > 0 && !string.IsNullOrEmpty(groupLicenseAssignment.NotificationGroupGuid))
                {
                    var permissionSet = DataService.RetrievePermissionSet(groupLicenseAssignment.PermissionSetGUID);

                    var siteUri = new Uri(AppsServerConfigWrapper.Instance.EVSLMServiceUrl);

                    var helper = new EnterpriseEventHelper(IdsClientFactory().SessionID);
                    helper.PostEvent(groupLicenseAssignment.Id, permissionSet.SetName, groupLicenseAssignment.NotificationGroupGuid, String.Format("{0}://{1}/licensemanagerui#/RolesList", siteUri.Scheme, siteUri.Authority), Session.UserId, LicenseEventType.LeaseRejectedNoSeats, null);
                }

                var logEntry = new LIC_AssignmentLog
                               {
                                   ActionName = "Rejected",
                                   GroupAssignmentId = groupLicenseAssignment.Id,
                                   LicenseId = String.Empty
                               };

                DataService.InsertItem(logEntry, Session);
                return result;
            }

            // Single-license path: the whole lookup and lease runs under that license's lock, and
            // the assignment count passed on is zero.
            if (!string.IsNullOrEmpty(groupLicenseAssignment.LicenseId))
            {
                // there is a license id
                var outMessage = message;

                var result1 = TORBETORLicenseUpdateLock.LockedUpdate(groupLicenseAssignment.LicenseId, () =>
                {
                    license = GetLicenseForLeasing(groupLicenseAssignment.LicenseId, leaseKind, leaseExpiryTime, currentTime, out outMessage);

                    return FinishLeasingLicense(license, null, groupLicenseAssignment, activatingVersion, productLineGuid, leaseKind,
                                  nodeDetails, licenseAssignmentGuid, leaseExpiryTime, currentTime,
                                  0, result, ref outMessage);
                });

                message = outMessage;
                return result1;
            }

            // Neither a permission set nor a license id is set on the assignment.
            message = "Invalid group assignment - no licenses assigned";
            return result;
        }

        /// <summary>
        /// Gets or create the license lease certificate.
        /// </summary>
        /// <param name="groupLicenseAssignment">The group license assignment.</param>
        /// <param name="license">The license.</param>
        /// <param name="contactId">The contact id.</param>
        /// <param name="nodeDetails">The node details.</param>
        /// <param name="activationVersion">The activation version.</param>
        /// <param name="currentTime">The current time.</param>
        /// <param name="leaseKind"></param>
        /// <param name="createNewLease"></param>
        /// <param name="message">The message.</param>
        /// <param name="seatCountExceeded"></param>
        /// <param name="activeLeasesCount"></param>
        /// <returns>LIC_LicenseLeaseCertificate.</returns>
        protected LIC_LicenseLeaseCertificate Get_LicenseLeaseCertificate_OnDemand(LIC_GroupLicenseAssignment groupLicenseAssignment,
                                                                                  LIC_License license, License licenseData,
                                                                                  string contactId, string nodeDetails,
                                                                                  string activationVersion,
                                                                                  DateTime currentTime, string leaseKind,
                                                                                  out bool createNewLease, out bool seatCountExceeded, ref string message, out int activeLeasesCount)
        {
            LIC_LicenseLeaseCertificate result = null;
            createNewLease = false;

            // #180304552: client / S: false rejects when other user still holds a seat on the backend
            // We need to check all leases to determine if the correct seat count was already reached
            IEnumerable<LIC_LicenseLeaseCertificate> leaseCertificates = DataService.RetrieveLicenseLeaseCertificates(new List<string> { license.Id });

            // Starts as the count of all certificates for the license. CheckUserCount replaces it
            // with the assignment's active count only when the caller holds no matching lease.
            activeLeasesCount = leaseCertificates.Count();

            // A vault lease needs to be unique across the machine
            var isVault = string.Compare(license.ProductLineGuid, LeasedLicense.VaultProductLineGuid, true) == 0;

            var currentLeaseCertificate = CloneLicenseLeaseCertificate(FindLicenseLeaseCertificate(contactId, nodeDetails, activationVersion, groupLicenseAssignment.Id, string.Empty, false, isVault, leaseCertificates));

            if (licenseData != null)
            {
                // seatCountExceeded is the inverse of CheckUserCount. The caller's licenseData is
                // used when it is supplied; otherwise the license row is read again.
                seatCountExceeded = !CheckUserCount(groupLicenseAssignment, contactId, leaseKind, leaseCertificates, currentLeaseCertificate, licenseData, ref message, ref activeLeasesCount);
            }
            else
            {
                var lic = DataService.RetrieveLicenses(l => l.Id == license.Id).First();
                seatCountExceeded = !CheckUserCount(groupLicenseAssignment, contactId, leaseKind, leaseCertificates, currentLeaseCertificate, lic, ref message, ref activeLeasesCount);
            }

            // For on-demand lease kinds, exceeding the seat count refuses the lease outright. For
            // other kinds, the flag is reported and the code goes on.
            if (Lic_Utils.IsLeaseKindOnDemand(leaseKind))
            {
                if (seatCountExceeded)
                {
                    return null;
                }
            }

            if (currentLeaseCertificate != null)
            {
                // A borrowed lease that already exists blocks any lease kind that is not an
                // on-demand roam.
                if (currentLeaseCertificate.Borrowed == true && !Lic_Utils.IsLeaseKindOnDemandRoam(leaseKind))
                {
                    message = "You are already roaming with this license. Please return this license before retrying.";
                    return null;
                }

                result = currentLeaseCertificate;

                // Asking to roam with a lease that is not borrowed returns that lease and starts a
                // new borrowed certificate, so createNewLease becomes true.
                if (Lic_Utils.IsLeaseKindOnDemandRoam(leaseKind))
                {
                    if (currentLeaseCertificate.Borrowed != true)
                    {
                        ReturnLicenseLease(currentLeaseCertificate);
                        result = new LIC_LicenseLeaseCertificate
                                 {
                                     Borrowed = Lic_Utils.IsLeaseKindOnDemandRoam(leaseKind),
                                     StartTime = currentTime,
                                     GroupLicenseAssignmentGUID = groupLicenseAssignment.Id
                                 };
                        createNewLease = true;
                    }
                }
            }

            // Without a usable certificate a new one is created, unless the seat count is exceeded
            // for an on-demand roam, which returns null.
            if (result == null)
            {
                if (!seatCountExceeded || !Lic_Utils.IsLeaseKindOnDemandRoam(leaseKind))
                {
                    result = new LIC_LicenseLeaseCertificate
                             {
                                 StartTime = currentTime,
                                 Borrowed = Lic_Utils.IsLeaseKindOnDemandRoam(leaseKind),
                                 GroupLicenseAssignmentGUID = groupLicenseAssignment.Id

                             };
                    createNewLease = true;
                }
            }

            return result;
        }
    }
}
