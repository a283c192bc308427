/*
 * Manages licenses for a signed-in contact: finding the licenses they may use, leasing them as
 * encrypted license files, returning and force-releasing leases, and creating, splitting,
 * transferring, upgrading and renewing licenses and their subscriptions. The constructor resolves
 * a data service that does all storage, and Init must run next to supply the session user and an
 * identity-client factory, which most methods read for user, account and group lookups. Leasing
 * runs from the public entry points through assignment and license checks and lease-certificate
 * lookup or creation, then LeaseLicense saves the certificate and GenerateLeasedLicense encrypts
 * the file under a shared lock. Creation and synchronization paths wrap their writes in
 * data-service transactions that roll back and rethrow on exceptions.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using System.Threading;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using LicenseManager.Common;
using LicenseManager.Contracts;
using LicenseManager.Contracts.Data;
using LicenseManager.Crypto;
using LicenseManager.DataService;
using LicenseManager.Services.LicenseHelper;
using Utils = LicenseManager.Contracts.Utils;

namespace LicenseManager.Services.Core
{
    /// <summary>
    /// Holds per-session state (Session and IdsClientFactory) that Init sets, so each instance
    /// serves the user it was initialised with.
    /// </summary>
    internal class LicenseManagerInternal : ILicenseManagerInternal
    {
        /// <summary>
        /// Product-line id compared case-insensitively. Available-license lookups use it to scope
        /// assignments and licenses to the session contact, SynchronizeWithZuora reconciles only
        /// licenses of this line, and the cancel and active-license helpers query this line.
        /// </summary>
        private const string CircuitMakerProductLineGuid = "7673202F-D04D-4367-8D6A-CB17B3438302";
        /// <summary>
        /// Product-line id that UpdateAdLicensePermissionSetToLatest requires on both the license
        /// and its permission set. Private-server leasing falls back to it when neither the caller
        /// nor the license names a product line. It is compared with ==, so the case must match
        /// exactly, unlike the StringsEqual comparisons.
        /// </summary>
        private const string AdProductLineGuid = "09D0A56F-4AC4-4159-9D7F-CE64A7A29346";

        /// <summary>
        /// Resolved once in the constructor and shared by the methods here; GetContactDetails
        /// instead asks the factory for a separate instance for its profile lookup.
        /// </summary>
        protected readonly IDataService DataService;
        private readonly ICryptoService cryptoService;
        protected readonly ILicenseHelper LicenseHelper;
        private readonly ILicVariables licVariables;
        /// <summary>
        /// Kept after construction only so GetContactDetails can obtain a second data service.
        /// </summary>
        private readonly Func<IDataService> getDataServiceFunc;
        /// <summary>
        /// Set by Init and null until then, so any method that reads the user id, account id or
        /// licensing groups must run after Init.
        /// </summary>
        protected IDSUser Session { get; set; }
        /// <summary>
        /// Invoked every time a client is needed; some requests call it several times, and
        /// GetContactDetails writes a SessionID onto the client it receives.
        /// </summary>
        protected Func<IDSClient> IdsClientFactory { get; set; }

        /// <summary>
        /// Every use of the crypto service runs under this lock: both encryption helpers and
        /// GenerateActivationCode take it, so only one crypto call runs at a time per instance.
        /// </summary>
        private readonly object criticalSection = new object();

        /// <summary>Constructor with Dependency Injection</summary>
        public LicenseManagerInternal(ICryptoService cryptoService, ILicenseHelper licenseHelper, ILicVariables licVariables, Func<IDataService> getDataServiceFunc)
        {
            // The data-service factory is invoked here, so it must be usable at construction time;
            // Session and the identity-client factory stay unset until Init.
            this.cryptoService = cryptoService;
            LicenseHelper = licenseHelper;
            this.licVariables = licVariables;
            this.getDataServiceFunc = getDataServiceFunc;
            DataService = getDataServiceFunc();
        }

        ///<summary>
        /// Called after constructor.
        /// Completed the initialization task of the service.
        ///</summary>
        public void Init(IDSUser session, Func<IDSClient> createIsClientFunc)
        {
            // Both values are stored as given without null checks, so a null session fails only
            // later, at the first member access.
            Session = session;
            IdsClientFactory = createIsClientFunc;
        }

        /// <summary>
        /// Fills result in place and leaves Success false; the public wrappers set Success after
        /// their own filtering. Group ids come from the account's active default group, assignments
        /// from those groups plus the session's licensing groups (added in GetGroupGuids), and
        /// licenses from the on-demand licenses of the session account.
        /// </summary>
        private void GetLIC_AvailableLicenses_ForContact_Internal(string productLineGuid, LIC_AvailableLicenseDetails result)
        {
            result.Success = false;

            // This section will enable us to gain access to the groups that
            // the contact belongs to, and we can retrieve the group assignments
            // from there.
            List<string> groupIDs = new List<string>();
            // No organisation id is passed, so only the session account is searched and a missing
            // default group is not created.
            IDSAssets allGroups = RetrieveAllAccountMembersGroup_ForContact();
            // Entries without a GroupId parameter are skipped; SingleOrDefault throws if an entry
            // carries more than one GroupId parameter.
            for (int i = 0; i <= allGroups.Count - 1; i++)
            {
                // For each membership.
                IDSParameter parameter = ((IDSParameterList)allGroups[i]).SingleOrDefault(x => x.Name == "GroupId");
                if (parameter != null)
                    groupIDs.Add(parameter.Value);
            }
            // Get the license assignments assigned for the above given groups
            // and the implicit contact's private license.
            string searchContactGuid = StringsEqual(productLineGuid, CircuitMakerProductLineGuid) ? Session.UserId : string.Empty;
            // For the contact-scoped product line the session user id restricts both the
            // assignment lookup and the license lookup below to that contact; for every other line
            // the empty string is passed to both.
            result.GroupLicenseAssignments = new CynovioList<LIC_GroupLicenseAssignment>(RetrieveGroupLicenseAssignments_ForGroups(groupIDs, searchContactGuid, productLineGuid));

            //After getting all the various group Ids, we need to get a set of groups that have different parameters.
            result.Groups = new CynovioList<PrtContactGroup>(RetrieveGroups_ForMembershipsAndGUID(allGroups));

            //Next, we get the Subscription ID's from EcServices.
            result.Licenses = new CynovioList<LIC_License>(DataService.RetrieveOnDemandLicenses_ForAccount(productLineGuid, Session.AccountId, searchContactGuid));

            // An assignment whose MaxUserCount is exactly 0 takes its limit from the licenses:
            // matched by LicenseId when no permission set is given, otherwise summed over every
            // license sharing the permission set. For example, two licenses with permission set P
            // and UserCount 3 and 2 give an assignment for P a MaxUserCount of 5. Null limits are
            // left untouched.
            foreach (LIC_GroupLicenseAssignment groupLicenseAssignment in result.GroupLicenseAssignments.Where(a => a.MaxUserCount == 0 && a.MaxUserCount != null))
            {
                string permissionSetId = groupLicenseAssignment.PermissionSetGUID;
                if (string.IsNullOrEmpty(permissionSetId))
                    groupLicenseAssignment.MaxUserCount = result.Licenses.Where(l => l.Id == groupLicenseAssignment.LicenseId).Sum(c => c.UserCount);
                else
                    groupLicenseAssignment.MaxUserCount = result.Licenses.Where(l => l.PermissionSetGuid == permissionSetId).Sum(c => c.UserCount);
            }
        }

        /// <summary>
        /// Builds one license from the product map of licenseObject.ProductGUID, inserts it with an
        /// activation code and a default-group assignment, adds its contact to the administrators
        /// group, and for time-limited licenses optionally adds a subscription. Every failure
        /// throws, which lets the transactional callers roll back. licenseObject itself is changed:
        /// StartDate and Duration may be filled in.
        /// </summary>
        private LIC_License CreateLicenseInternal(TLicenseObject licenseObject, bool createSubscription)
        {
            LIC_ProductMap productMap = DataService.RetrieveProductMapByProductId(licenseObject.ProductGUID);
            if (productMap == null)
                throw new ApplicationException("Unable to identify product");
            if (string.IsNullOrEmpty(productMap.ProductLineGUID))
                throw new ApplicationException(string.Format("ProductLine is empty for {0} product.", productMap.ProductLineGUID));

            NLogHelper.Info("Creating license");
            // A missing start date becomes the current UTC time, and that value is reused below
            // for the upgrade date, the end-date calculation and the subscription start.
            if (licenseObject.StartDate == null)
            {
                licenseObject.StartDate = DateTime.UtcNow;
            }

            // EndDate starts null, meaning no end, and RightToUpgradeExpiryDate starts equal to
            // the start date; a positive duration sets EndDate below and a subscription later
            // moves the upgrade date. The request's LicenseGUID is stored as CampaignCode.
            LIC_License license = new LIC_License
            {
                PermissionSetGuid = productMap.PermissionSetGUID,
                LicenseKindGuid = productMap.LicenseTypeGUID,
                LicenseUsageGuid = productMap.LicenseUsageGUID,
                GeographicScopeGuid = productMap.GeographicScopeGUID,
                UserCount = licenseObject.UserCount,
                StartDate = licenseObject.StartDate,
                EndDate = null,
                RightToUpgradeExpiryDate = licenseObject.StartDate,

                ProductLineGuid = productMap.ProductLineGUID,
                ProductId = productMap.ProductGUID,
                CampaignCode = licenseObject.LicenseGUID,
				IsActive = true
            };

            // Ownership: with no user given, the session user owns the license under the requested
            // organisation or else the session account. With a user but no organisation, the
            // user's account is looked up; if the user is not found, ownership falls back to the
            // session user and account. With both given, they are used as they are.
            if (string.IsNullOrEmpty(licenseObject.UserGUID))
            {
                license.ContactGuid = Session.UserId;
                if (string.IsNullOrEmpty(licenseObject.OrgGUID))
                    license.OwnerAccountGuid = Session.AccountId;
                else
                    license.OwnerAccountGuid = licenseObject.OrgGUID;
            }
            else
            {
                if (string.IsNullOrEmpty(licenseObject.OrgGUID))
                {
                    Result_ContactDetails details = new Result_ContactDetails();
                    string sessionHandle = IdsClientFactory().SessionID;
                    // GetContactDetails reduces this filter text to the ids it parses out of it
                    // and queries them as a UserIds list in the session account.
                    GetContactDetails(Session, sessionHandle, "ID =" + licenseObject.UserGUID, details);
                    if (details.Contacts.Count > 0)
                    {
                        license.ContactGuid = licenseObject.UserGUID;
                        license.OwnerAccountGuid = details.Contacts[0].AccountGUID;
                    }
                    else
                    {
                        license.ContactGuid = Session.UserId;
                        license.OwnerAccountGuid = Session.AccountId;
                    }
                }
                else
                {
                    license.ContactGuid = licenseObject.UserGUID;
                    license.OwnerAccountGuid = licenseObject.OrgGUID;
                }
            }

            // A negative Duration means the product map's default; 0 means no end date. Example:
            // Duration -1, a map duration of 365 and a start on day S give DurationDays 365 and an
            // EndDate of S plus 365 days.
            if (licenseObject.Duration < 0)
                licenseObject.Duration = productMap.LicenseDuration;
            if (licenseObject.Duration > 0)
            {
                license.DurationDays = licenseObject.Duration;
                license.EndDate = licenseObject.StartDate.Value.AddDays(licenseObject.Duration);
            }

            string message = null;
            // For a new object without an Id, InsertLicense replaces license with the stored copy,
            // and that copy carries the Id that CreateLicenseAssignment links to a group.
            if (string.IsNullOrEmpty(license.Id))
            {
                InsertLicense(string.Empty, ref license, ref message);
                CreateLicenseAssignment(license);
            }
            else if (!DataService.UpdateItem(license, Session))
                message = "Failed to update license.";

            // A message from the insert or the update aborts with an exception before group
            // membership or subscriptions are touched.
            if (!string.IsNullOrEmpty(message))
                throw new ApplicationException(message);

            LIC_License result = license;
            // Makes the license contact a member of the account's Group Administrators group if
            // they are not one already, creating that group when it is missing.
            CheckNotificationContact(result);

            // Only time-limited licenses get a subscription here, and only when the caller asks;
            // CreateLicenseObject asks only when the request has no dependent objects.
            if (licenseObject.Duration > 0)
            {
                if (createSubscription)
                {
                    NLogHelper.Info("Creating subscription for time based license");
                    LIC_Subscription outSubscription = null;
                    RenewOrRejoinLicense(result.Id, result.ProductId, licenseObject.StartDate, licenseObject.Duration, licenseObject.UserCount,
                                         ref outSubscription, ref message);
                    // RenewOrRejoinLicense leaves outSubscription null on its early failures and
                    // puts the reason in message, which becomes the exception text.
                    if (outSubscription == null)
                        throw new Exception(message);
                }
            }
            return result;
        }

        /// <summary>
        /// Queues the sync call on a thread-pool thread through the delegate's BeginInvoke and
        /// returns at once; any exception is logged and swallowed, so the caller never learns the
        /// outcome.
        /// </summary>
        private void ForceSync(string licenseId)
        {
            new Action(
                () =>
                {
                    try
                    {
                        using (MelnotroSyncService client = new MelnotroSyncService())
                        {
                            NLogHelper.Debug("Info : ForceSync " + client.EndpointAddress + "   License " + licenseId);
                            client.ExtraSyncForObject("License-License__c-0", licenseId);
                        }
                    }
                    catch
                    {
                        NLogHelper.Error("Failed to ForceSync License " + licenseId);
                    }
                }).BeginInvoke(null, null);
        }

        ///<summary>Helper method to compare license and subscription</summary>
        private bool LicenseEqualsToSubscription(LIC_License license, TZuoraSubscription subscription)
        {
            // All six fields must be equal and the license active. Dates compare as exact DateTime
            // values; because SynchronizeWithZuora adds a day to each subscription's EndDate
            // before comparing, a stored license matches only if its EndDate lies one day after
            // the subscription's original end.
            bool result = license.ProductId == subscription.ProductGUID
                          && license.ProductLineGuid == subscription.ProductLineGUID
                          && license.ContactGuid == subscription.UserGUID
                          && license.UserCount == subscription.UserCount
                          && license.StartDate == subscription.StartDate
                          && license.EndDate == subscription.EndDate
                          && license.IsActive;
            return result;
        }

        /// <summary>
        /// Reads only the last lease certificate the data service returns for the session user,
        /// these licenses and this node at currentTime, so the order of that result decides which
        /// lease counts. With no lease at all it reports neither released nor returned.
        /// </summary>
        private bool LeaseHasBeenForceReleased(IEnumerable<string> licenseGuids, string nodeDetails, DateTime currentTime, out bool leaseHasBeenReturned, out string forceReleasedByName, out string forceReleasedComment)
        {
            var lastLease = DataService.RetrieveLicenseLeaseCertificates(Session.UserId, licenseGuids, nodeDetails, currentTime).LastOrDefault();
            var forceReleased = lastLease != null ? lastLease.ForceReleased ?? false : false;

            // LIC_ValidateLicenseLease passes this flag on as reacquireSeat: it is true when the
            // last lease already has a ReturnedTime.
            leaseHasBeenReturned = lastLease != null ? lastLease.ReturnedTime != null : false;
            if (forceReleased)
            {
                // The name reported as the releaser is the session user's own full name.
                forceReleasedByName = Session.FullName;
                forceReleasedComment = lastLease.ForceReleasedComment;
            }
            else
            {
                forceReleasedByName = null;
                forceReleasedComment = null;
            }

            return forceReleased;
        }

        /// <summary>
        /// Walks the active leases of these licenses in returned order and stops at the session
        /// user's own lease on this node for this assignment. The result is exceeded if that
        /// lease's zero-based position is above the total seats, or if the assignment's leases
        /// counted so far, including this one, exceed a positive MaxUserCount. Example: with
        /// MaxUserCount 2, the user's lease being the assignment's third gives 3 and true. Finding
        /// no own lease gives false.
        /// </summary>
        private bool SeatCountExceeded(IEnumerable<string> licenseGuids, string nodeDetails, DateTime currentTime, LIC_GroupLicenseAssignment groupLicenseAssignment)
        {
            int usedLicenseSeats = 0;

            int totalNumLicenseSeats;
            var licenses = DataService.RetrieveLicenses(licenseGuids);
            // No licenses means nothing can be exceeded.
            if (licenses.Count() == 0)
                return false;
            totalNumLicenseSeats = licenses.Sum(l => l.UserCount);

            // The order of the returned leases defines the seat positions used in the loop below.
            // Example: with 2 seats in total, an own lease at position 3 (the fourth) is exceeded,
            // but one at position 2 is not.
            var leaseCertificates = DataService.RetrieveLicenseLeaseCertificates(licenseGuids, currentTime, null).ToList();
            int certificateCheckIndex = 0;

            foreach (var leaseCertificate in leaseCertificates)
            {
                if (groupLicenseAssignment.Id == leaseCertificate.GroupLicenseAssignmentGUID)
                    usedLicenseSeats++;

                if (Session.UserId == leaseCertificate.ContactGUID && nodeDetails == leaseCertificate.MACAddress && groupLicenseAssignment.Id == leaseCertificate.GroupLicenseAssignmentGUID)
                {
                    if (certificateCheckIndex > totalNumLicenseSeats ||
                        (usedLicenseSeats > groupLicenseAssignment.MaxUserCount && groupLicenseAssignment.MaxUserCount > 0))
                        return true;
                    return false;
                }

                certificateCheckIndex++;
            }

            return false;
        }

        /// <summary>Convenient method</summary>
        private void CreateLicenseAssignment(LIC_License license)
        {
            // Links the license to the owner account's active default group, with MaxUserCount
            // equal to its seats; borrowing is allowed only when the license kind is the on-demand
            // type. If the account still has no such group after the lookup below, no assignment
            // is made and no error is raised.
            NLogHelper.Info("Creating license assignment");

            // Passing the owner account id lets the lookup create the default group in that
            // account when it is missing.
            IDSAssets allGroups = RetrieveAllAccountMembersGroup_ForContact(license.OwnerAccountGuid);
            if (allGroups.Count > 0)
            {
                LIC_GroupLicenseAssignment licenseAssignment = new LIC_GroupLicenseAssignment
                {
                    GroupId = allGroups.Find(@"GroupId"),
                    LicenseId = license.Id,
                    MaxUserCount = license.UserCount,
                    AllowBorrow = license.LicenseKindGuid == licVariables.LicenseType_OnDemand
                };

                // Throws on failure so that a surrounding transaction rolls back.
                if (!DataService.InsertItem(licenseAssignment, Session))
                    throw new Exception("Unable to create license assignment.");
            }
        }

        private IEnumerable<LIC_GroupLicenseAssignment> RetrieveGroupLicenseAssignments_ForGroups(List<string> groupGuiDs, string contactGuid, string productLineGuid)
        {
            return RetrieveGroupLicenseAssignments_ForGroupsAndLicenseGUID(groupGuiDs, string.Empty, contactGuid, productLineGuid);
        }

        private IEnumerable<LIC_GroupLicenseAssignment> RetrieveGroupLicenseAssignments_ForGroupsAndLicenseGUID(List<string> allGroupGuids, string licenseGuid, string contactGuid, string productLineGuid)
        {
            // The caller's group ids are extended with the session's licensing groups; only when
            // both sources are empty is the data service skipped and an empty sequence returned.
            List<string> groupGuids = GetGroupGuids(allGroupGuids).ToList();
            if (groupGuids.Count == 0)
                return Enumerable.Empty<LIC_GroupLicenseAssignment>();

            return DataService.RetrieveGroupLicenseAssignments(groupGuids, licenseGuid, contactGuid, productLineGuid);
        }

        /// <summary>
        /// Duplicates are kept, so a group that appears in both sources is listed twice.
        /// </summary>
        private IEnumerable<string> GetGroupGuids(IEnumerable<string> allGroupGuids)
        {
            List<string> result = new List<string>();
            result.AddRange(allGroupGuids);
            foreach (IDSParameterList parameterList in Session.LicensingGroups())
            {
                IDSParameter parameter = parameterList.SingleOrDefault(x => x.Name == @"GroupId");
                if (parameter != null)
                    result.Add(parameter.Value);
            }

            return result;
        }

        /// <summary>
        /// Keeps the account's groups whose Name equals LicenseHelper.DefaultGroupName and whose
        /// IsActive text is "True", both ignoring case. A null or empty query result gives an empty
        /// collection, never null.
        /// </summary>
        private IDSAssets GetAllAccountMembersGroups(IDSClient client, string accountGuid)
        {
            IDSAssets result = new IDSAssets();
            NLogHelper.Trace("GetAllAccountMembersGroups");
            var groups = client.QueryGroups(accountGuid);
            if (groups != null && groups.Count > 0)
            {
                foreach (IDSParameterList g in groups)
                {
                    // For all of the users membership.
                    string name = g.Find("Name");
                    string isActive = g.Find("IsActive");

                    // If there is a group named "All Account Members"
                    // and the group is active.
                    if (name != null && StringsEqual(name, LicenseHelper.DefaultGroupName) && isActive != null && StringsEqual(isActive, "True"))
                    {
                        result.Add(g);
                        NLogHelper.Trace("Found");
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// With no organisation id only the session account is searched. With one, a missing
        /// default group is created there and the search repeated, using the id returned by
        /// CreateGroupInAccount as the account to query.
        /// </summary>
        private IDSAssets RetrieveAllAccountMembersGroup_ForContact(string organisationGuid = "")
        {
            IDSClient client = IdsClientFactory();
            string accountId = organisationGuid;
            if (string.IsNullOrEmpty(accountId))
                accountId = Session.AccountId;

            // Query all groups of account, find groups with name "All Account Member"
            // and add result.
            IDSAssets result = GetAllAccountMembersGroups(client, accountId);
            if (!result.Any() && !string.IsNullOrEmpty(organisationGuid))
            {
                NLogHelper.Info("RetrieveAllAccountMembersGroup_ForContact");
                accountId = client.CreateGroupInAccount(organisationGuid, LicenseHelper.DefaultGroupName);
                result = GetAllAccountMembersGroups(client, accountId);
            }
            return result;
        }

        /// <summary>
        /// Accepts a plain dotted version or one prefixed with the word version in any case.
        /// Example: "Version 10.0.0.17557" loses its first 7 characters, is trimmed to
        /// "10.0.0.17557" and parsed. Null or empty input gives null, while text that
        /// System.Version cannot parse throws instead.
        /// </summary>
        private Version InterpretVersion(string version)
        {
            if (string.IsNullOrEmpty(version))
                return null;
            if (version.StartsWith("version", StringComparison.OrdinalIgnoreCase))
                version = version.Remove(0, 7).Trim();
            return new Version(version);
        }

        /// <summary>
        /// Maps a client version to a licensing version for the product lines the Lic_Utils
        /// designer check accepts; any other product line gets 10. Examples for those lines: 5.x
        /// gives -1, 6.x gives 6, 8.x with build 3000 gives 5, 8.x with build 16000 gives 8, 9.x
        /// gives 9 and 12.x gives 10.
        /// </summary>
        private int GetVersionFromBuildNumber(string productLineGuid, Version ver)
        {
            int version = 0;
            int major = ver.Major;
            int build = ver.Build;
            if (Lic_Utils.IsMelnotroDesigner(productLineGuid))
            {
                if (major < 6)
                    version = -1;
                else if (major == 8 && build < 4644)
                    version = 5; // AD65
                else if (major == 6)
                    version = 6;
                else if (major == 7)
                    version = 7;
                else if (major == 8 && build >= 15058)
                    version = 8;
                else if (major == 9)
                    version = 9;
                else if (major >= 10)
                    version = 10;
            }
            else
                version = 10;
            return version;
        }

        /// <summary>
        /// Only version 9 of a designer product line maps to a named permission-set version;
        /// everything else gives an empty string, which is passed on as the version filter for
        /// standalone licenses.
        /// </summary>
        private string GetPermissionSetVersion(string productLineGuid, int version)
        {
            if (Lic_Utils.IsMelnotroDesigner(productLineGuid) && version == 9)
                return "Summer 09"; // AD9
            return "";
        }

        private IEnumerable<LIC_License> RetrieveStandaloneLicenses_ForLicenseAssignments(IEnumerable<LIC_GroupLicenseAssignment> licenseAssignments, string version)
        {
            return DataService.RetrieveStandaloneLicenses_ForLicenseAssignments(licenseAssignments, version);
        }

        /// <summary>
        /// GroupId fills both Id and GroupGUID, and every group is marked active without its
        /// IsActive parameter being read.
        /// </summary>
        private PrtContactGroup GetContactGroup(IDSParameterList parameterList)
        {
            return new PrtContactGroup
            {
                Id = parameterList.Find("GroupId"),
                GroupGUID = parameterList.Find("GroupId"),
                GroupName = parameterList.Find("Name"),
                AccountGUID = parameterList.Find("AccountId"),
                Active = true
            };
        }

        /// <summary>
        /// Gets the groups that the contact belongs to and When you combine them with
        /// All Accounts Members groups and user license group.
        /// </summary>
        private IEnumerable<PrtContactGroup> RetrieveGroups_ForMembershipsAndGUID(IDSAssets allGroups)
        {
            // Default-group entries come first, then the session's licensing groups; nothing is
            // de-duplicated.
            List<PrtContactGroup> result = new List<PrtContactGroup>();

            foreach (IDSParameterList allGroup in allGroups)
            {
                var group = GetContactGroup(allGroup);
                result.Add(group);
            }

            foreach (IDSParameterList g in Session.LicensingGroups())
            {
                var group = GetContactGroup(g);
                result.Add(group);
            }

            return result;
        }

        /// <summary>
        /// Null, empty, or "None" in any case all mean no lease kind; LIC_LeaseOnDemandLicense then
        /// picks Roam or Use from its roaming flag.
        /// </summary>
        protected bool IsLeaseKindNone(string leaseKind)
        {
            bool result = string.IsNullOrEmpty(leaseKind) || (string.Compare(leaseKind, "None", StringComparison.OrdinalIgnoreCase) == 0);
            return result;
        }

        /// <summary>
        /// The three true flags go straight to the data service; the single-item helper below takes
        /// the first of the results, or null when there are none.
        /// </summary>
        private IEnumerable<LIC_GroupLicenseAssignment> RetrieveActiveGroupLicenseAssignments_ByGUID(string id)
        {
            return DataService.RetrieveGroupLicenseAssignments(id, true, true, true);
        }

        private LIC_GroupLicenseAssignment RetrieveActiveGroupLicenseAssignment_ByGUID(string id)
        {
            IEnumerable<LIC_GroupLicenseAssignment> assignments = RetrieveActiveGroupLicenseAssignments_ByGUID(id);
            return assignments.FirstOrDefault();
        }

        /// <summary>
        /// Returns null with a message for a missing assignment, for a roaming duration above a
        /// positive MaxBorrowDuration, or for a zero duration; otherwise message is null. Durations
        /// are hours, as computed by LIC_LeaseOnDemandLicense. Example: MaxBorrowDuration 72
        /// refuses a 96-hour roaming request, while a non-roaming 96-hour request passes this
        /// check.
        /// </summary>
        protected LIC_GroupLicenseAssignment GetGroupLicenseAssignmentForLeasing(string licenseAssignmentGuid, string leaseKind, int leaseDuration, out string message)
        {
            // Retrieve the license group assignment for group given.
            // If there is less than 1 group assignment then we can't lease a license.
            // and required a message to state so.
            LIC_GroupLicenseAssignment result = RetrieveActiveGroupLicenseAssignment_ByGUID(licenseAssignmentGuid);

            if (result == null)
            {
                message = "Unable to locate your permissions for this license";
                return null;
            }

            //check user's group authorised usage.
            if (Lic_Utils.IsLeaseKindOnDemandRoam(leaseKind) && result.MaxBorrowDuration > 0 && leaseDuration > result.MaxBorrowDuration)
            {
                message = "Duration exceeds the limit for this license.";
                return null;
            }

            if (leaseDuration == 0)
            {
                message = "Invalid duration. Cannot use license for 0 hours.";
                return null;
            }

            message = null;
            return result;
        }

        /// <summary>
        /// Adds one day, so a license ending on day D stays usable through all of D; a null end
        /// date stays null, which the callers treat as no expiry. Example: an EndDate at midnight
        /// of day D gives midnight of D+1.
        /// </summary>
        protected DateTime? GetLicenseEndDate(LIC_License license)
        {
            DateTime? result = license.EndDate;
            if (result.HasValue)
            {
                result = result.Value.AddDays(1);
            }
            return result;
        }

        /// <summary>
        /// Three checks in order: expiry with a day of grace, the lease expiry against the license
        /// end, and first-use initialisation of the dates. Only the last one writes to the store.
        /// </summary>
        private bool CheckLicenseDates(LIC_License license, DateTime? leaseExpiryTime, DateTime currentTime, out string message)
        {
            message = null;

            bool result = true;
            // A license counts as expired only once EndDate is more than a day in the past.
            // Example: an EndDate at midnight of day D is still valid at midnight of D+1 and
            // expired after that.
            if (license.EndDate != null && license.EndDate < currentTime.AddDays(-1))
            {
                message = "License has expired.";
                return false;
            }

            // For the on-demand license type a lease may not outlast the day after EndDate; a null
            // leaseExpiryTime makes the nullable comparison false, so the check passes.
            if (Lic_Utils.IsLicenseTypeOnDemand(license.LicenseTypeName))
            {
                if (license.EndDate != null)
                {
                    DateTime? endDate = GetLicenseEndDate(license);
                    if (endDate < leaseExpiryTime)
                    {
                        message = "Invalid duration. The duration specified is too long for the expiry date on this license.";
                        return false;
                    }
                }
            }

            // A license with neither date starts today and ends DurationDays plus one days ahead,
            // cut to a date, and is then saved. Example: DurationDays 30 at 15:00 on day D gives
            // StartDate D and EndDate D+31. A license with only an EndDate is left as it is.
            if (license.StartDate == null)
            {
                if (license.EndDate == null)
                {
                    license.StartDate = currentTime.Date;
                    license.EndDate = currentTime.AddDays(license.DurationDays + 1).Date;
                    if (!DataService.UpdateItem(license, Session))
                    {
                        message = "Failed to initialise license with correct start and end dates.";
                        result = false;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// A license rejected by LicenseHelper.Validate or by the date checks gives null, with
        /// message set by whichever check failed; CheckLicenseDates may also save start and end
        /// dates as a side effect.
        /// </summary>
        protected LIC_License GetLicenseForLeasing(string licenseGuid, string leaseKind, DateTime? leaseExpiryTime, DateTime currentTime, out string message)
        {
            LIC_License result = DataService.RetrieveLicense(licenseGuid);
            if (!LicenseHelper.Validate(result, false, leaseKind, out message))
                return null;

            if (!CheckLicenseDates(result, leaseExpiryTime, currentTime, out message))
                return null;

            return result;
        }

        /// <summary>
        /// Roaming requires AllowBorrow on the assignment. The assignment's group must then be one
        /// of the session's licensing groups or, failing that, the account's default group; that
        /// second lookup queries the identity service and runs only when the first finds nothing.
        /// </summary>
        protected bool CheckContactCanLease(LIC_GroupLicenseAssignment groupLicenseAssignment, string leaseKind, out string message)
        {
            message = null;
            if (Lic_Utils.IsLeaseKindOnDemandRoam(leaseKind) && !groupLicenseAssignment.AllowBorrow)
            {
                message = "You may not roam with this license.";
                return false;
            }

            bool found = false;
            foreach (IDSParameterList pl in Session.LicensingGroups())
            {
                string parameter = pl.Find("GroupId");
                if (string.Compare(groupLicenseAssignment.GroupId, parameter, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    found = true;
                    break;
                }
            }

            if (!found)
            {
                IDSAssets list = RetrieveAllAccountMembersGroup_ForContact();
                foreach (IDSParameterList pl in list)
                {
                    string parameter = pl.Find("GroupId");
                    bool areEqual = string.Compare(groupLicenseAssignment.GroupId, parameter, StringComparison.OrdinalIgnoreCase) == 0;
                    if (areEqual)
                    {
                        found = true;
                        break;
                    }
                }
            }

            if (!found)
            {
                message = "Unable to locate your permissions for this license";
                return false;
            }

            return true;
        }

        /// <summary>
        /// Creates a portal service proxy for one call and appends the matching records to the
        /// caller's list, returning true only when the service reports success. Service failures
        /// and exceptions are logged and give false.
        /// </summary>
        private bool DoGetEPM_OwnershipCertificates(string sessionHandle, string filter, List<TEPM_OwnershipCertificate> ownershipCertificates)
        {
            using (MelnotroPortalServiceProxy client = new MelnotroPortalServiceProxy())
            {
                try
                {
                    string message;
                    TResult_GetEPM_OwnershipCertificates result;
                    client.GetEPM_OwnershipCertificates(sessionHandle, null, filter, out message, out result);
                    if (result.Success)
                    {
                        ownershipCertificates.AddRange(result.Records);
                        return true;
                    }
                    else
                        NLogHelper.Error("GetEPM_OwnershipCertificates failed: " + message);
                }
                catch (Exception exc)
                {
                    NLogHelper.Error("Exception occurred while connecting to MelnotroPortalService : " + exc.Message);
                }
            }
            return false;
        }

        private bool GetEPM_OwnershipCertificates_ByGUID(string sessionHandle, string ownershipCertificateIds, List<TEPM_OwnershipCertificate> ownershipCertificates)
        {
            if (sessionHandle == "" || ownershipCertificateIds == "")
                return false;
            // The comma-separated id text becomes a quoted list inside an Id IN (...) filter; an
            // empty handle or an empty id list returns false before any call.
            bool success = DoGetEPM_OwnershipCertificates(sessionHandle, "Id IN (" + ownershipCertificateIds.GetQuotedStringList_FromCommaText() + ")", ownershipCertificates);
            return success;
        }

        /// <summary>
        /// Takes the first certificate returned; removing it from the local list has no effect
        /// outside this method.
        /// </summary>
        private TEPM_OwnershipCertificate GetEPM_OwnershipCertificate_ByGUID(string sessionHandle, string ownershipCertificateGuid)
        {
            List<TEPM_OwnershipCertificate> ownershipCertificates = new List<TEPM_OwnershipCertificate>();
            TEPM_OwnershipCertificate result = null;
            if (GetEPM_OwnershipCertificates_ByGUID(sessionHandle, ownershipCertificateGuid, ownershipCertificates) && ownershipCertificates.Count > 0)
            {
                result = ownershipCertificates[0];
                ownershipCertificates.RemoveAt(0);
            }
            return result;
        }

        /// <summary>
        /// Returns the service's records on success and null on failure or exception, so callers
        /// test for null rather than for an empty sequence.
        /// </summary>
        private IEnumerable<TEPM_Board> DoGetEPM_Boards(string sessionHandle, string filter)
        {
            using (MelnotroPortalServiceProxy client = new MelnotroPortalServiceProxy())
            {
                try
                {
                    string message;
                    TResult_GetEPM_Boards result;
                    client.GetEPM_Boards(sessionHandle, null, filter, out message, out result);
                    if (result.Success)
                        return result.Records;
                    else
                        NLogHelper.Error("GetEPM_Boards failed: " + message);
                }
                catch (Exception exc)
                {
                    NLogHelper.Error("Exception occurred while connecting to MelnotroPortalService: (" + exc.GetType().Name + ") " + exc.Message);
                }
            }
            return null;
        }

        /// <summary>
        /// Tests for null as well as empty input, returning null, and matches the boards on GUID.
        /// </summary>
        private IEnumerable<TEPM_Board> GetEPM_Boards_ByGUID(string sessionHandle, string boardIds)
        {
            if (string.IsNullOrEmpty(sessionHandle) || string.IsNullOrEmpty(boardIds))
                return null;
            IEnumerable<TEPM_Board> result = DoGetEPM_Boards(sessionHandle, "GUID IN (" + boardIds.GetQuotedStringList_FromCommaText() + ")");
            return result;
        }

        private TEPM_Board GetEPM_Board_ByGUID(string sessionHandle, string boardGuid)
        {
            IEnumerable<TEPM_Board> boards = GetEPM_Boards_ByGUID(sessionHandle, boardGuid);
            TEPM_Board result = boards != null ? boards.FirstOrDefault() : null;
            return result;
        }

        /// <summary>
        /// Resolves a board unique id through two portal lookups, the ownership certificate and
        /// then its board. No certificate id gives an empty id and an empty message; a failed
        /// lookup gives an empty id with a message. The leasing callers do not stop on a failed
        /// lookup; they continue with an empty board id.
        /// </summary>
        protected string GetBoardUniqueIdForLeasing(string handle, string ownerShipCertificateId, out string message)
        {
            message = string.Empty;
            // retrieve board id
            if (!string.IsNullOrEmpty(ownerShipCertificateId))
            {
                TEPM_OwnershipCertificate ownerCert = GetEPM_OwnershipCertificate_ByGUID(handle, ownerShipCertificateId);
                if (ownerCert == null)
                {
                    message = "Unable to locate record of ownership for this board";
                    return string.Empty;
                }

                // get EPM_Board
                var board = GetEPM_Board_ByGUID(handle, ownerCert.BoardGUID);
                if (board == null)
                {
                    message = "Unable to locate board instance for this license";
                    return string.Empty;
                }
                return board.UniqueID;
            }
            return string.Empty;
        }

        /// <summary>Convenient method. Allow NULL</summary>
        protected LIC_LicenseLeaseCertificate CloneLicenseLeaseCertificate(LIC_LicenseLeaseCertificate sourceLease)
        {
            // Copies only the listed fields into a new object; ForceReleased,
            // ForceReleasedComment, TimezoneUTCOffset and Comment are not copied. Callers write
            // ReturnedTime onto the copy, or reuse a matched lease, without altering the object in
            // the list they retrieved.
            if (sourceLease == null)
                return null;

            LIC_LicenseLeaseCertificate result = new LIC_LicenseLeaseCertificate
            {
                Id = sourceLease.Id,
                ContactGUID = sourceLease.ContactGUID,
                GroupLicenseAssignmentGUID = sourceLease.GroupLicenseAssignmentGUID,
                LicensePermissionSetGUID = sourceLease.LicensePermissionSetGUID,
                LeaseCertificateID = sourceLease.LeaseCertificateID,
                ADVersion = sourceLease.ADVersion,
                ActivatingSoftware = sourceLease.ActivatingSoftware,
                StartTime = sourceLease.StartTime,
                ExpiryTime = sourceLease.ExpiryTime,
                MACAddress = sourceLease.MACAddress,

                LastModifiedAt = sourceLease.LastModifiedAt,
                LastModifiedBy = sourceLease.LastModifiedBy,
                CreatedAt = sourceLease.CreatedAt,
                CreatedBy = sourceLease.CreatedBy,

                ParentLicenseGUID = sourceLease.ParentLicenseGUID,
                ReturnedTime = sourceLease.ReturnedTime,
                Borrowed = sourceLease.Borrowed
            };
            return result;
        }

        /// <summary>
        /// Ordinal and case-insensitive; two nulls compare equal, and null never equals a non-null
        /// string, the empty string included.
        /// </summary>
        private bool StringsEqual(string str1, string str2)
        {
            return string.Compare(str1, str2, StringComparison.OrdinalIgnoreCase) == 0;
        }

        /// <summary>
        /// Returns the first lease in list order whose contact, node and version match, then
        /// narrows by assignment id when one is given, else by parent license id when given, else
        /// accepts it. With ignoreEmptyParam true, an empty contact, node or version matches any
        /// lease; with it false, the empty value must match the stored one. ignoreVersion skips the
        /// version test entirely. No match gives null.
        /// </summary>
        protected LIC_LicenseLeaseCertificate FindLicenseLeaseCertificate(string contactId, string nodeDetails, string version, string licenseAssignmentId, string licenseId, bool ignoreEmptyParam, bool ignoreVersion, IEnumerable<LIC_LicenseLeaseCertificate> leaseList)
        {
            foreach (LIC_LicenseLeaseCertificate lease in leaseList)
            {
                if ((string.IsNullOrEmpty(contactId) && ignoreEmptyParam) || StringsEqual(contactId, lease.ContactGUID))
                {
                    if ((string.IsNullOrEmpty(nodeDetails) && ignoreEmptyParam) || StringsEqual(nodeDetails, lease.MACAddress))
                    {
                        if (ignoreVersion || (string.IsNullOrEmpty(version) && ignoreEmptyParam) || StringsEqual(version, lease.ADVersion))
                        {
                            // Check license lease certificate by licenseAssignmentGUID
                            if (!string.IsNullOrEmpty(licenseAssignmentId))
                            {
                                if (StringsEqual(licenseAssignmentId, lease.GroupLicenseAssignmentGUID))
                                    return lease;
                            }
                            else if (!string.IsNullOrEmpty(licenseId))
                            {
                                if (StringsEqual(licenseId, lease.ParentLicenseGUID))
                                    return lease;
                            }
                            else
                                return lease;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Counts, in list order, the leases that belong to the assignment. When the current lease
        /// is in the list the check stops there: it fails if the count so far exceeds a positive
        /// MaxUserCount, or if the lease's one-based position exceeds license.UserCount. Example:
        /// UserCount 3 with the current lease fourth in the list gives 4 &gt; 3 and a failure.
        /// </summary>
        protected virtual bool CheckUserCount(LIC_GroupLicenseAssignment groupLicenseAssignment, string contactId, string leaseKind, IEnumerable<LIC_LicenseLeaseCertificate> leaseCertificates, LIC_LicenseLeaseCertificate currentLeaseCertificate, LIC_License license, ref string message)
        {
            bool result = false;

            // check assignment usage
            int assignmentLeaseCount = 0;
            string currentLeaseId = currentLeaseCertificate != null ? currentLeaseCertificate.Id : string.Empty;
            int foundIndex = 0;
            foreach (LIC_LicenseLeaseCertificate certificate in leaseCertificates)
            {
                if (certificate.GroupLicenseAssignmentGUID == groupLicenseAssignment.Id)
                    assignmentLeaseCount++;
                if (!string.IsNullOrEmpty(currentLeaseId) && currentLeaseId == certificate.Id)
                {
                    if (assignmentLeaseCount > groupLicenseAssignment.MaxUserCount &&
                        groupLicenseAssignment.MaxUserCount > 0)
                    {
                        message = "License maximum usage reached for this group.\r\nFor more information please contact your local sales and support center.";
                    }
                    else if (foundIndex + 1 > license.UserCount)
                    {
                        message = "License maximum usage reached.\r\nFor more information please contact your local sales and support center.";
                    }
                    else
                        result = true;

                    return result;
                }
                foundIndex++;
            }

            // Without a current lease this checks whether one more lease would still fit, hence >=
            // rather than >. Example: UserCount 3, MaxUserCount 0 and three leases give 3 >= 3, a
            // failure with the license-wide message.
            int numLicenseSeatsUsed = leaseCertificates.Count();
            if (assignmentLeaseCount >= groupLicenseAssignment.MaxUserCount && (groupLicenseAssignment.MaxUserCount > 0))
                message = "License maximum usage reached for this group.\r\nFor more information please contact your local sales and support center.";
            else if (numLicenseSeatsUsed >= license.UserCount)
                message = "License maximum usage reached.\r\nFor more information please contact your local sales and support center.";
            else
                result = true;

            return result;
        }

        /// <summary>
        /// Saves one lease as an insert or an update. If exactly one result record comes back, an
        /// insert copies the new Id onto the object, and the stored lease is read back to pick up
        /// its LeaseCertificateID. The return value is the save result alone, even when the
        /// read-back finds nothing.
        /// </summary>
        private bool SubmitSingleLicenseLeaseCertificate(LIC_LicenseLeaseCertificate licenseLeaseCertificate, bool createNewLease)
        {
            List<LIC_LicenseLeaseCertificate> licenseLeaseCertificates = new List<LIC_LicenseLeaseCertificate> { licenseLeaseCertificate };
            Result_AddUpdateList resultList = new Result_AddUpdateList();
            bool success = DataService.SaveItems(licenseLeaseCertificates, createNewLease, Session, resultList);
            if (resultList.Records.Count == 1)
            {
                if (createNewLease)
                    licenseLeaseCertificate.Id = resultList.Records[0].Id;

                // Get the new license lease certificate.
                LIC_LicenseLeaseCertificate endLease = DataService.RetrieveLeaseLicenseCetificate(resultList.Records[0].Id);
                if (endLease != null)
                    licenseLeaseCertificate.LeaseCertificateID = endLease.LeaseCertificateID;
            }
            return success;
        }

        /// <summary>
        /// Marks the lease returned at database time through a clone, so the caller's object keeps
        /// no ReturnedTime; the save result is not checked.
        /// </summary>
        protected virtual void ReturnLicenseLease(LIC_LicenseLeaseCertificate leaseCertificate)
        {
            LIC_LicenseLeaseCertificate updateCert = CloneLicenseLeaseCertificate(leaseCertificate);
            updateCert.ReturnedTime = DataService.GetDatabaseTime();

            SubmitSingleLicenseLeaseCertificate(updateCert, false);
        }

        /// <summary>
        /// Decides which lease certificate an on-demand request uses and whether it must be
        /// inserted. It looks for the caller's existing lease on this node, version and assignment,
        /// then counts seats with CheckUserCount. For lease kinds Lic_Utils.IsLeaseKindOnDemand
        /// accepts, an exceeded count returns null at once; roaming requests continue and report
        /// the excess through seatCountExceeded.
        /// </summary>
        protected LIC_LicenseLeaseCertificate Get_LicenseLeaseCertificate_OnDemand(LIC_GroupLicenseAssignment groupLicenseAssignment, LIC_License license, string contactId, string nodeDetails, string activationVersion, DateTime currentTime, string leaseKind, out bool createNewLease, out bool seatCountExceeded, ref string message)
        {
            LIC_LicenseLeaseCertificate result = null;
            createNewLease = false;

            var leaseCertificateListForLicense = DataService.RetrieveLicenseLeaseCertificates(new List<string> { license.Id });
            // Leases on the VaultProductLineGuid line match regardless of client version, so a
            // version change reuses the same lease; the comparison ignores case.
            bool forVault = string.Compare(license.ProductLineGuid, LeasedLicense.VaultProductLineGuid, true) == 0;
            // The match is cloned, so edits made to it below leave the entry in the retrieved list
            // unchanged.
            LIC_LicenseLeaseCertificate matchCertificate = CloneLicenseLeaseCertificate(
                FindLicenseLeaseCertificate(
                    contactId, nodeDetails, activationVersion,
                    groupLicenseAssignment.Id, string.Empty, false, forVault,
                    leaseCertificateListForLicense));

            seatCountExceeded = !CheckUserCount(groupLicenseAssignment, contactId, leaseKind,
                                              leaseCertificateListForLicense, matchCertificate, license, ref message);

            // CheckUserCount has already written the limit message into message, so the null
            // result here carries its reason.
            if (Lic_Utils.IsLeaseKindOnDemand(leaseKind))
                if (seatCountExceeded)
                    return null;

            // An existing borrowed lease blocks non-roaming requests. A roaming request that finds
            // a non-borrowed lease returns that lease and starts a fresh borrowed one, so the seat
            // moves from use to roaming.
            if (matchCertificate != null)
            {
                if ((matchCertificate.Borrowed ?? false) && !Lic_Utils.IsLeaseKindOnDemandRoam(leaseKind))
                {
                    message = "You are already roaming with this license. Please return this license before retrying.";
                    return null;
                }

                result = matchCertificate;

                if (Lic_Utils.IsLeaseKindOnDemandRoam(leaseKind) && !(matchCertificate.Borrowed ?? false))
                {
                    ReturnLicenseLease(matchCertificate);
                    result = new LIC_LicenseLeaseCertificate
                    {
                        Borrowed = Lic_Utils.IsLeaseKindOnDemandRoam(leaseKind),
                        StartTime = currentTime,
                        GroupLicenseAssignmentGUID = groupLicenseAssignment.Id
                    };
                    createNewLease = true;
                }
            }

            // With nothing to reuse, a new lease is built unless the request roams and the seats
            // are exceeded; in that case null is returned with the message CheckUserCount set.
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

        /// <summary>
        /// A license may be used on its own version or an older client, never a newer one. Example:
        /// permitted version 9 with client version 10 fails with a message naming both versions; 10
        /// with 9 passes; a permitted version of -1 always fails.
        /// </summary>
        private bool LeaseLicense_CheckActivatingVersionIsPermitted(int permittedVersion, string productLineId, int version, ref string message)
        {
            bool result = false;
            // ignore the try to use a license on an old version
            if (permittedVersion == -1)
                message = "Attempt to use an old version";
            // normally accept the try to use a license on the same or an older version
            else if (permittedVersion >= version)
                result = true;
            else
                message = @"You are attempting to use an " + Lic_Utils.GetVersionDescription(productLineId, permittedVersion) +
                          @" license from " + Lic_Utils.GetVersionDescription(productLineId, version) +
                          @".Please use this license in " + Lic_Utils.GetVersionDescription(productLineId, permittedVersion) + @".";
            return result;
        }

        /// <summary>
        /// Failure is signalled by an empty string, which LeaseLicense tests; success gives
        /// "UsageName - Description".
        /// </summary>
        private string GetLicenseUsageDescriptionForLeasing(string licenseUsageId, ref string message)
        {
            LIC_LicenseUsage licUsage = DataService.RetrieveLicenseUsage(licenseUsageId);
            if (licUsage == null)
            {
                message = "Unable to identify license usage.";
                return "";
            }
            return licUsage.UsageName + " - " + licUsage.Description;
        }

        /// <summary>
        /// Copies the first organisation found into the caller's object and returns an empty
        /// string, or returns an error text when none is found. LeaseLicense ignores that text and
        /// reads the object, which then keeps its constructed values.
        /// </summary>
        private string RetrieveAccount_ByGUID(string accountId, IDSOrgAccount account)
        {
            IDSClient client = IdsClientFactory();
            List<string> ids = new List<string> { accountId };
            IEnumerable<IDSOrgAccount> orgList = client.QueryOrganisations(ids);
            if (!orgList.Any())
                return "Can not find Account with GUID = " + accountId;
            IDSOrgAccount queryAccount = orgList.First();
            queryAccount.CopyTo(account);
            return "";
        }

        /// <summary>
        /// Adds a comma before every feature except the first; disabled features are skipped,
        /// though GetEnabledFeaturesFromPermissionSet always passes true.
        /// </summary>
        private void GetEnabledFeaturesFromPermissionSet_Add(bool enabled, string feature, StringBuilder s)
        {
            if (enabled)
            {
                if (s.Length > 0)
                    s.Append(",");
                s.Append(feature);
            }
        }

        /// <summary>
        /// Builds a comma-separated list of permission names in map order; names A and B give
        /// "A,B", and an empty map gives an empty string.
        /// </summary>
        private string GetEnabledFeaturesFromPermissionSet(LIC_PermissionSet permissionSet)
        {
            StringBuilder features = new StringBuilder();
            foreach (LIC_PermissionSetMap permission in permissionSet.PermissionMap)
                GetEnabledFeaturesFromPermissionSet_Add(true, permission.PermissionName, features);
            return features.ToString();
        }

        /// <summary>
        /// Uses the license's own permission set when its family sequence equals the requested
        /// version, otherwise the product line's set with the same capability sequence for that
        /// version. No set found fails with a message; a set with no features fails without one.
        /// The name and id returned come from the set actually used, not from the license.
        /// </summary>
        private bool GetEnabledFeaturesAndPermissionSetNameForLeasing(LIC_License license, int version, string productLineId, ref string enabledFeatures, ref string permissionSetName, ref string permissionSetId, ref string message)
        {
            LIC_PermissionSet perms;
            int familySeqForVersion = version;
            if (license.PermissionSetFamilySequence == familySeqForVersion)
                perms = DataService.RetrievePermissionSet(license.PermissionSetGuid);
            else
                perms = DataService.RetrievePermissionSet(productLineId, license.PermissionSetCapabilitySequence, familySeqForVersion);

            if (perms == null)
            {
                message = "Unable to identify license permissions";
                return false;
            }

            enabledFeatures = GetEnabledFeaturesFromPermissionSet(perms);

            permissionSetName = perms.SetName;
            permissionSetId = perms.Id;
            bool result = !string.IsNullOrEmpty(enabledFeatures);
            return result;
        }

        /// <summary>
        /// Takes 8 characters from index 7 and 8 from index 16, so the character at index 15 and
        /// anything after index 23 are dropped.
        /// </summary>
        private string GetSerialNumberFromLeaseId(string leaseCertificateId)
        {
            // calculate project serial number
            // format =  LCD8A0001CCD8B0005
            // where 0001(1) becomes 80001
            //       0005(2) becomes 80005
            // if the serialid length is 23 or longer
            if (leaseCertificateId.Length < 23)
                return "";
            // Ids shorter than 23 characters have already returned the empty string above.
            string leaseSerialNumber = leaseCertificateId.Substring(7, 8);
            leaseSerialNumber += leaseCertificateId.Substring(16, 8);
            return leaseSerialNumber;
        }

        /// <summary>
        /// Scans back from the end while the characters are numeric. Example: "LIC-00123" gives
        /// "00123", "123" gives "123", and a string ending in a letter gives "". char.IsNumber also
        /// accepts non-ASCII digits and other numeric characters.
        /// </summary>
        private string GetTerminatingNumberFromString(string s)
        {
            int i = s.Length - 1;
            for (; i >= 0; i--)
                if (!char.IsNumber(s[i]))
                    break;
            return s.Substring(i + 1);
        }

        /// <summary>
        /// The trailing digits of a license Autoname serve as its serial number; InsertLicense also
        /// parses them as the key for activation-code generation.
        /// </summary>
        private string GetSerialNumberFromLicenseId(string licenseId)
        {
            return GetTerminatingNumberFromString(licenseId);
        }

        /// <summary>
        /// Fills a LeasedLicense from LicenseHelper with every lease parameter, then has the crypto
        /// service encrypt its string form together with originalLease. The shared lock allows one
        /// crypto call at a time; any exception is logged and reported as false, leaving
        /// licenseFileData unchanged.
        /// </summary>
        private bool GetEncryptedLeasedLicenseData(string leaseSerialNumber, string activationCode, int customerNumber, string customerName, int productId, bool isOnDemandLicense, bool isRoaming, bool isNetworkLicense, bool isPrimaryServer, bool isNodeLocked, int userCount, bool isInfiniteLicense, bool isInfiniteLease, DateTime? expiryDate, DateTime? leaseExpiryTime, DateTime? rightToUpgradeExpiryDate, string usageDescription, string productName, string productLineGuid, int licensedVersion, string enabledFeatures, string licenseAssignmentGuid, string licenseGuid, string leaseCertificateGuid, string boardUniqueId, string activatingVersion, string nodeDetails, string originalLease, ref string licenseFileData)
        {
            lock (criticalSection)
            {
                try
                {
                    LeasedLicense licLeasedLicense = LicenseHelper.GetLeasedLicense();
                    licLeasedLicense.SetParameters(leaseSerialNumber, activationCode, customerNumber, customerName,
                                                   productId, isOnDemandLicense, isRoaming, isNetworkLicense,
                                                   isPrimaryServer, isNodeLocked, userCount, isInfiniteLicense,
                                                   isInfiniteLease, expiryDate, leaseExpiryTime, rightToUpgradeExpiryDate,
                                                   usageDescription, productName, productLineGuid, licensedVersion,
                                                   enabledFeatures, licenseAssignmentGuid, licenseGuid, leaseCertificateGuid,
                                                   boardUniqueId, activatingVersion, nodeDetails, cryptoService);
                    licenseFileData = cryptoService.GetLeasedLicenseData(licLeasedLicense.ToString(), originalLease,
                                                                        licLeasedLicense.LicensedVersion, licLeasedLicense.ActivatingVersion);
                }
                catch (Exception exception)
                {
                    NLogHelper.Error("GetEncryptedLeasedLicenseData : " + exception.Message);
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Follows the same steps in the older format: the roaming and on-demand flags are false,
        /// isInfinite fills both infinite flags, expiryDate fills all three date slots, the
        /// identifiers are empty, and the old string form is encrypted without an original lease.
        /// </summary>
        private bool GetEncryptedOldLicenseData(string serialNumber, string activationCode, int customerNumber, string customerName, int productId, bool isNetworkLicense, bool isPrimaryServer, bool isNodeLocked, int userCount, bool isInfinite, DateTime? expiryDate, string usageDescription, string productName, int licensedVersion, string enabledFeatures, string activatingVersion, string nodeDetails, ref string licenseFileData)
        {
            lock (criticalSection)
            {
                try
                {
                    LeasedLicense leasedLicense = LicenseHelper.GetLeasedLicense();
                    leasedLicense.SetParameters(serialNumber, activationCode, customerNumber, customerName, productId, false, false,
                                                isNetworkLicense, isPrimaryServer, isNodeLocked, userCount, isInfinite, isInfinite, expiryDate,
                                                expiryDate, expiryDate, usageDescription, productName, string.Empty, licensedVersion,
                                                enabledFeatures, string.Empty, string.Empty, string.Empty, string.Empty, activatingVersion, nodeDetails, cryptoService);
                    licenseFileData = cryptoService.GetLeasedLicenseData(leasedLicense.ToOldStringFormat(), null, licensedVersion, activatingVersion);
                }
                catch (Exception exception)
                {
                    NLogHelper.Error("GetOLdEncryptedLeasedLicenseData : " + exception.Message);
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Chooses the encrypted format by licensed version: 0, 6, 7 and 8 use the old format, and
        /// any other version the new one. On success it fills licLeasedLicense with the file name,
        /// data and serial and sets Success; on failure only message is set. The product id is
        /// passed as 0 in both formats.
        /// </summary>
        private bool GenerateLeasedLicense(string leaseKind, bool isPrimary, string activatingVersion, DateTime? expiryDate, DateTime? leaseExpiryTime, DateTime? rightToUpgradeExpiryDate, string nodeDetails, LIC_LicenseLeaseCertificate licenseLeaseCertificate, LIC_LeasedLicense licLeasedLicense, string licenseAssignmentGuid, string licenseGuid, string boardUniqueId, string activationCode, int customerNumber, string customerName, int userCount, int licenseVersion, string releaseId, string usageDescription, string productLineGuid, string productName, string enabledFeatures, string leaseSerialNumber, string originalLease, ref string message)
        {
            bool result = false;

            int[] oldVersions = new[] { 0, 6, 7, 8 };
            bool encryptedLicenseGetSuccessful = false;
            string encryptedData = "";
            bool isOnDemandLicense = Lic_Utils.IsLeaseKindOnDemand(leaseKind);
            bool isNetworkLicense = !Lic_Utils.IsLeaseKindOnDemandUse(leaseKind);
            // A null expiry date or lease expiry marks the license or the lease as infinite in the
            // encrypted data.
            bool isInfiniteLicense = !expiryDate.HasValue;
            bool isInfiniteLease = !leaseExpiryTime.HasValue;
            bool isRoaming = Lic_Utils.IsLeaseKindOnDemand(leaseKind);
            bool isPrivateServer = Lic_Utils.IsLeaseKindPrivateServer(leaseKind);
            if (!oldVersions.Contains(licenseVersion))
            {
                // Only the new format receives the expiry cut to its date part.
                encryptedLicenseGetSuccessful = GetEncryptedLeasedLicenseData(leaseSerialNumber, activationCode, customerNumber, customerName,
                                                              0, isRoaming, isNetworkLicense, isPrivateServer, isPrimary,
                                                              isOnDemandLicense, userCount, isInfiniteLicense, isInfiniteLease,
                                                              expiryDate != null ? expiryDate.Value.Date : (DateTime?)null, leaseExpiryTime,
                                                              rightToUpgradeExpiryDate,
                                                              usageDescription, productName, productLineGuid, licenseVersion, enabledFeatures,
                                                              licenseAssignmentGuid, licenseGuid, licenseLeaseCertificate.Id, boardUniqueId,
                                                              activatingVersion, nodeDetails, originalLease, ref encryptedData);
            }
            else if (oldVersions.Contains(licenseVersion))
            {
                encryptedLicenseGetSuccessful = GetEncryptedOldLicenseData(leaseSerialNumber, activationCode, customerNumber, customerName,
                                                               0, isPrivateServer, isPrimary, isOnDemandLicense, userCount,
                                                               expiryDate == null,
                                                               expiryDate, usageDescription, productName, licenseVersion, enabledFeatures,
                                                               activatingVersion, nodeDetails, ref encryptedData);
            }
            if (encryptedLicenseGetSuccessful)
            {
                string licenseName;
                // Standalone file names combine product, activation code and release id;
                // private-server names add Primary or Secondary; other kinds use the lease
                // certificate id and release id, so certificate C and release R give "C-R.alf".
                if (Lic_Utils.IsLeaseKindStandalone(leaseKind))
                    licenseName = productName + " License " + activationCode + " " + releaseId + ".alf";
                else if (isPrivateServer)
                    if (isPrimary)
                        licenseName = productName + " License " + activationCode + " " + releaseId + " Primary.alf";
                    else
                        licenseName = productName + " License " + activationCode + " " + releaseId + " Secondary.alf";
                else
                    licenseName = licenseLeaseCertificate.LeaseCertificateID + "-" + releaseId + ".alf";
                licLeasedLicense.LicenseFileName = licenseName;
                licLeasedLicense.EncryptedData = encryptedData;
                licLeasedLicense.LeaseSerialNumber = leaseSerialNumber;
                licLeasedLicense.Success = true;
                result = true;
            }
            else
            {
                NLogHelper.Info("Error encrypting license " + activationCode);
                message = @"Error encrypting license";
            }
            return result;
        }

        /// <summary>
        /// Core leasing step shared by the on-demand, activation and private-server paths. It
        /// checks the client version, gathers customer, usage and permission data, saves the lease
        /// certificate, filling it first when new, picks a serial number and generates the
        /// encrypted file into licLeasedLicense. version, customerNumber, customerName and
        /// usageDescription are passed back, and LeaseLicenses reuses them for older versions.
        /// Failures return false with a message, except an empty feature list, which gives none.
        /// </summary>
        protected virtual bool LeaseLicense(string leaseKind, bool isPrimary,
                                            string activatingVersion, string activatingSoftware, string productLineId,
                                            DateTime? expiryDate, DateTime? leaseExpiryTime, DateTime? rightToUpgradeExpiryDate,
                                            string nodeDetails,
                                            LIC_LicenseLeaseCertificate licenseLeaseCertificate,
                                            // output
                                            LIC_LeasedLicense licLeasedLicense,
                                            string licenseAssignmentGuid, string boardUniqueId,
                                            LIC_License license, bool createNewLease, string originalLease,
                                            ref int version, ref int customerNumber, ref string customerName,
                                            ref string usageDescription, ref string message)
        {
            string enabledFeatures = null;

            // variables
            string permissionSetId = null;
            int licenseUserCount;

            Version actVerInfo = InterpretVersion(activatingVersion);

            // Null comes only from empty input; malformed text has already thrown inside
            // InterpretVersion.
            if (actVerInfo == null)
            {
                message = "Invalid client version";
                return false;
            }

            // getting version
            if (Lic_Utils.IsLeaseKindPrivateServerMultiple(leaseKind))
                version = license.PermissionSetFamilySequence;
            else
                version = GetVersionFromBuildNumber(productLineId, actVerInfo);

            // Multiple private-server leases take the license's own family sequence as the
            // version, other kinds derive it from the client build. Standalone and on-demand
            // leases then must not run on a version newer than the license allows.
            int permissionSetFamilySequence = license.PermissionSetFamilySequence;
            if (Lic_Utils.IsLeaseKindStandalone(leaseKind) || Lic_Utils.IsLeaseKindOnDemand(leaseKind))
            {
                // check activation version limitations
                if (!LeaseLicense_CheckActivatingVersionIsPermitted(permissionSetFamilySequence, productLineId, version, ref message))
                    return false;
            }

            // An account lookup that throws falls back to "Eval" and customer number 0, and a
            // CustomerNumber that is not an integer also lands in the catch through int.Parse. An
            // account that is not found throws nothing, so the name keeps the new object's value.
            IDSOrgAccount acc = new IDSOrgAccount();
            try
            {
                RetrieveAccount_ByGUID(license.OwnerAccountGuid, acc);
                customerName = acc.AccountName;
                string custNoStr = acc.Parameters.Find("CustomerNumber");
                if (!string.IsNullOrEmpty(custNoStr))
                    customerNumber = int.Parse(custNoStr);
                else
                    customerNumber = 0;
            }
            catch
            {
                customerName = "Eval";
                customerNumber = 0;
            }

            // get license permissions (perms) and features
            string permissionName = license.PermissionSetName;

            // Private-server files carry the license's full seat count; every other kind is issued
            // for a single user.
            string activationCode = license.ActivationCode;

            // prepare userCount for Private Server
            if (Lic_Utils.IsLeaseKindPrivateServer(leaseKind))
                licenseUserCount = license.UserCount;
            else
                licenseUserCount = 1;

            // get licenseusage description
            usageDescription = GetLicenseUsageDescriptionForLeasing(license.LicenseUsageGuid, ref message);
            if (usageDescription == "")
                return false;

            // get enabled features
            if (!GetEnabledFeaturesAndPermissionSetNameForLeasing(license, version, productLineId, ref enabledFeatures, ref permissionName, ref permissionSetId, ref message))
                return false;

            // get lease certificate
            licenseLeaseCertificate.ExpiryTime = leaseExpiryTime;
            // Only a new certificate gets its license, node, contact, permission set, version and
            // software filled in; a reused one keeps them and gets just the new expiry.
            if (createNewLease)
            {
                licenseLeaseCertificate.ParentLicenseGUID = license.Id;
                licenseLeaseCertificate.ReturnedTime = null;
                licenseLeaseCertificate.MACAddress = nodeDetails;
                licenseLeaseCertificate.ContactGUID = Session.UserId;
                licenseLeaseCertificate.LicensePermissionSetGUID = permissionSetId;
                licenseLeaseCertificate.ADVersion = activatingVersion;
                licenseLeaseCertificate.ActivatingSoftware = activatingSoftware;
            }
            // The save must succeed first, because the file embeds the certificate id and, for
            // multi-seat on-demand leases, a serial cut from the stored LeaseCertificateID.
            if (SubmitSingleLicenseLeaseCertificate(licenseLeaseCertificate, createNewLease))
            {
                string leaseSerialNumber;
                // Multi-seat on-demand leases get a per-lease serial; every other lease uses the
                // trailing digits of the license Autoname.
                if (Lic_Utils.IsLeaseKindOnDemand(leaseKind) && license.UserCount > 1)
                    leaseSerialNumber = GetSerialNumberFromLeaseId(licenseLeaseCertificate.LeaseCertificateID);
                else
                    leaseSerialNumber = GetSerialNumberFromLicenseId(license.Autoname);

                if (!GenerateLeasedLicense(leaseKind, isPrimary, activatingVersion, expiryDate, leaseExpiryTime,
                                           rightToUpgradeExpiryDate, nodeDetails, licenseLeaseCertificate, licLeasedLicense,
                                           licenseAssignmentGuid, license.Id, boardUniqueId, activationCode, customerNumber, customerName, licenseUserCount, version,
                                           Lic_Utils.GetReleaseId(productLineId, version), usageDescription, productLineId, permissionName, enabledFeatures,
                                           leaseSerialNumber, originalLease, ref message))
                    return false;
            }
            else
                return false;

            return true;
        }

        /// <summary>
        /// Builds an unsaved borrowed lease with no assignment, stamped with the start time; the
        /// timezone and country arguments land in TimezoneUTCOffset and Comment, and both callers
        /// pass empty strings.
        /// </summary>
        [SuppressMessage("ReSharper", "UnusedParameter.Local")]
        private LIC_LicenseLeaseCertificate Create_LicenseLeaseCertificate(DateTime currentTime, string timezoneUtcOffset, string countryName)
        {
            LIC_LicenseLeaseCertificate licenseLeaseCertificate = new LIC_LicenseLeaseCertificate
            {
                Borrowed = true,
                GroupLicenseAssignmentGUID = string.Empty, // no license assignment
                StartTime = currentTime,
                TimezoneUTCOffset = timezoneUtcOffset,
                Comment = countryName
            };
            return licenseLeaseCertificate;
        }

        /// <summary>
        /// Adds seats to the license and, when its subscription had the same seat count as the
        /// license before the change, to the subscription too, returning the subscription id.
        /// Example: license 5, subscription 5, adding 3 makes both 8. A subscription with another
        /// count, or none, is left alone and null is returned; failed updates throw.
        /// </summary>
        private string AddSeatsToLicense(LIC_License license, int userCount)
        {
            int prevLicenseUserCount = license.UserCount;
            license.UserCount += userCount;
            if (DataService.UpdateItem(license, Session))
            {
                var subscription = DataService.RetrieveSubscription_ForLicense(license.SubscriptionGuid);
                if (subscription != null)
                {
                    if (prevLicenseUserCount == subscription.UserCount)
                    {
                        NLogHelper.Info("Start adding seats for subscription " + license.SubscriptionGuid);
                        subscription.UserCount += userCount;
                        if (DataService.UpdateItem(subscription, Session))
                        {
                            NLogHelper.Info("Success adding seats for subscription " + license.SubscriptionGuid + " for license " + license.Id);
                            return license.SubscriptionGuid;
                        }
                        else
                            throw new Exception("Failed adding seats for subscription of license" + license.Id);
                    }
                }
                else
                    NLogHelper.Info("No subscription to adding seats for license " + license.Id);
            }
            else
                throw new Exception("Failed adding seats for License " + license.Id + ". Error with updating license");
            return null;
        }

        private LIC_License GetCircuitMakerActiveLicense(string userId, string zuoraSubscriptionId, string productId)
        {
            return DataService.RetrieveLicense(userId, CircuitMakerProductLineGuid, true, zuoraSubscriptionId, productId);
        }

        /// <summary>
        /// Deactivates the matching active license and clears its ProductId. A missing license
        /// leaves license null with an empty message; a failed save sets a message and also nulls
        /// license.
        /// </summary>
        private void CancelCircuitMakerLicense(string userId, string productId, string zuoraSubscriptionId, out LIC_License license, out string message)
        {
            message = string.Empty;
            license = GetCircuitMakerActiveLicense(userId, zuoraSubscriptionId, productId);
            if (license != null)
            {
                license.IsActive = false;
                license.ProductId = string.Empty;
                if (!DataService.UpdateItem(license, Session))
                {
                    message = "Failed to update license.";
                    license = null;
                }
            }
        }

        /// <summary>
        /// Copies descriptive and ownership fields into a new object without Id, Autoname,
        /// ActivationCode or IsActive, so InsertLicense treats it as new and can generate a fresh
        /// activation code for it.
        /// </summary>
        private LIC_License CloneLicense(LIC_License license)
        {
            LIC_License result = new LIC_License
            {
                ContactFirstName = license.ContactFirstName,
                ContactLastName = license.ContactLastName,
                LicenseTypeName = license.LicenseTypeName,
                LicenseUsageName = license.LicenseUsageName,
                PermissionSetName = license.PermissionSetName,
                PermissionSetFamilyName = license.PermissionSetFamilyName,
                PermissionSetFamilySequence = license.PermissionSetFamilySequence,
                PermissionSetCapabilitySequence = license.PermissionSetCapabilitySequence,

                ContactGuid = license.ContactGuid,
                LicenseKindGuid = license.LicenseKindGuid,
                LicenseUsageGuid = license.LicenseUsageGuid,
                PermissionSetGuid = license.PermissionSetGuid,
                OwnerAccountGuid = license.OwnerAccountGuid,
                OwnershipCertificateGuid = license.OwnershipCertificateGuid,
                BoardUniqueId = license.BoardUniqueId,
                Summer08PermissionSetEntitlementGuid = license.Summer08PermissionSetEntitlementGuid,
                GeographicScopeGuid = license.GeographicScopeGuid,
                GeographicScopeName = license.GeographicScopeName,
                PlatformOS = license.PlatformOS,
                CampaignCode = license.CampaignCode,
                ProductLineGuid = license.ProductLineGuid,
                ProductId = license.ProductId,
                UserCount = license.UserCount,
                DurationDays = license.DurationDays,
                StartDate = license.StartDate,
                EndDate = license.EndDate,
                LicenseEnabled = license.LicenseEnabled,
                RightToUpgradeExpiryDate = license.RightToUpgradeExpiryDate,
                SubscriptionGuid = license.SubscriptionGuid
            };
            return result;
        }

        /// <summary>
        /// Monitor.Enter with a lockTaken flag is the pattern the lock statement expands to; it
        /// shares criticalSection with the encryption helpers.
        /// </summary>
        private bool GenerateActivationCode(uint key, out string buffer)
        {
            bool lockTaken = false;
            bool result;
            try
            {
                Monitor.Enter(criticalSection, ref lockTaken);
                result = cryptoService.GenerateActivationCode(key, out buffer);
            }
            finally
            {
                if (lockTaken) Monitor.Exit(criticalSection);
            }
            return result;
        }

        /// <summary>
        /// Inserts the license, replaces the caller's reference with the stored copy, and when that
        /// copy has no activation code derives one from the Autoname's trailing digits; an Autoname
        /// ending in "000123" gives key 123. Problems are reported through message, not thrown. A
        /// failed code generation stores an empty code rather than failing. licenseType only labels
        /// the messages.
        /// </summary>
        private void InsertLicense(string licenseType, ref LIC_License license, ref string message)
        {
            if (license == null)
            {
                message = string.Format("Failed to create {0} license - license is nil.", licenseType);
                return;
            }
            if (DataService.InsertItem(license, Session))
            {
                string licId = license.Id;
                license = DataService.RetrieveLicense(licId);
                if (license == null)
                {
                    message = string.Format("Failed to create {0} license - {1}.", licenseType, licId);
                    return;
                }
                if (string.IsNullOrEmpty(license.ActivationCode))
                {
                    uint serialNumber;
                    // An Autoname with no trailing digits gives an empty string, which TryParse
                    // rejects, so creation stops with the serial-number message.
                    if (!uint.TryParse(GetSerialNumberFromLicenseId(license.Autoname), out serialNumber))
                    {
                        message = string.Format("Failed to create {0} license - invalid serial number.", licenseType);
                        return;
                    }
                    string activationCode;
                    if (!GenerateActivationCode(serialNumber, out activationCode))
                        activationCode = "";
                    license.ActivationCode = activationCode;
                    if (!DataService.UpdateItem(license, Session))
                    {
                        message = "Failed to set activation code.";
                        return;
                    }
                }
            }
            else
                message = string.Format("Failed to create {0} license.", licenseType);
        }

        /// <summary>
        /// Copies every assignment of fromLicense to toLicense after a split. A source assignment
        /// allowing more users than fromLicense now has is lowered in the store first, then its
        /// in-memory limit restored, so the copy starts from the original and is capped at
        /// toLicense. Example: limit 5 with fromLicense 3 and toLicense 2 stores 3 on the source
        /// and 2 on the copy.
        /// </summary>
        private bool CloneLicenseAssignments(LIC_License fromLicense, LIC_License toLicense)
        {
            try
            {
                Result_AddUpdateList resultList = new Result_AddUpdateList();
                var assignment = DataService.RetrieveGroupLicenseAssignments(fromLicense.Id, null, null, null).ToList();
                foreach (LIC_GroupLicenseAssignment assignmentItem in assignment)
                {
                    if (assignmentItem.MaxUserCount > fromLicense.UserCount && assignmentItem.LicenseId == fromLicense.Id)
                    {
                        int? tmp = assignmentItem.MaxUserCount;
                        assignmentItem.MaxUserCount = fromLicense.UserCount;
                        if (!DataService.UpdateItem(assignmentItem, Session))
                        {
                            NLogHelper.Error("Failed to CloneLicenseAssignments. Update existent");
                            return false;
                        }
                        assignmentItem.MaxUserCount = tmp;
                    }
                    // Clearing the Id and giving each item a new SyncId turns it into a new record
                    // for toLicense; the true flag to SaveItems below inserts all the copies in
                    // one call.
                    assignmentItem.Id = "";
                    assignmentItem.LicenseId = toLicense.Id;
                    assignmentItem.SyncId = Utils.CreateGuid();
                    if (assignmentItem.MaxUserCount > toLicense.UserCount)
                        assignmentItem.MaxUserCount = toLicense.UserCount;
                }
                if (!DataService.SaveItems(assignment, true, Session, resultList))
                {
                    NLogHelper.Error("Failed to CloneLicenseAssignments. Insert new");
                    return false;
                }
            }
            catch (Exception exception)
            {
                NLogHelper.Error(exception.Message, exception);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Moves an AdProductLineGuid license with family sequence 10 or above to the permission
        /// set the data service returns for the same design capability, if that set differs. An
        /// empty message means success or nothing to change; any other message gives the reason,
        /// and callers only log it.
        /// </summary>
        private void UpdateAdLicensePermissionSetToLatest(LIC_License license, out string message)
        {
            NLogHelper.Info("UpdateADLicensePermissionSetToLatest");
            if (license == null)
            {
                message = "License can't be null";
                return;
            }
            if (license.ProductLineGuid != AdProductLineGuid)
            {
                message = "Can't change non AD License";
                return;
            }
            if (license.PermissionSetFamilySequence < 10)
            {
                message = "Can't change permission set for old licenses";
                return;
            }
            var permissionSet = DataService.RetrievePermissionSet(license.PermissionSetGuid);
            if (permissionSet == null)
            {
                message = "Can't get permission set";
                return;
            }
            if (permissionSet.ProductLineId != AdProductLineGuid)
            {
                message = "Can't change License with non AD permission set";
                return;
            }
            var newPermissionSet = DataService.RetrievePermissionSet(AdProductLineGuid, permissionSet.DesignCapabilityId);
            if (newPermissionSet == null)
            {
                message = "Can't find new permission set";
                return;
            }
            if (newPermissionSet.Id == permissionSet.Id)
            {
                message = "";
                return;
            }
            license.PermissionSetGuid = newPermissionSet.Id;
            if (!DataService.UpdateItem(license, Session))
            {
                message = "Can't update database";
                return;
            }
            message = "";
        }

        /// <summary>
        /// Creates a subscription for userCount seats from startDate (now if null) lasting
        /// subscriptionDuration days and binds the license to it. If the license has more seats
        /// than the subscription, the surplus is split into a cloned license with copied
        /// assignments. Example: 5 seats and a 3-seat subscription leave 3 here and put 2 on the
        /// clone. Failures after the insert return early with outSubscription still null.
        /// </summary>
        private void RenewOrRejoinLicense(string licenseId, string productId, DateTime? startDate, int subscriptionDuration,
              int userCount, ref LIC_Subscription outSubscription, ref string message)
        {
            string messageTemp = "";
            if (userCount == 0)
            {
                message = "UserCount should be more than zero.";
                return;
            }

            LIC_License license = DataService.RetrieveLicense(licenseId);
            if (license == null)
            {
                message = string.Format("Failed to retrieve license - {0}.", licenseId);
                return;
            }

            if (startDate == null)
                startDate = DateTime.UtcNow;

            LIC_Subscription subscription = new LIC_Subscription
            {
                Name = string.Format("{0} seats subscription for License {1}", userCount, license.Autoname),
                AccountGUID = license.OwnerAccountGuid,
                LicenseGUID = licenseId,
                EffectiveDate = startDate,
                EndDate = startDate.Value.AddDays(subscriptionDuration),
                ProductGUID = productId,
                UserCount = userCount
            };

            if (DataService.InsertItem(subscription, Session))
            {
                if (license.UserCount > subscription.UserCount)
                {
                    //clone
                    LIC_License newLicence = CloneLicense(license);
                    // A null subscription seat count counts as 0 in the split.
                    newLicence.UserCount = license.UserCount - (subscription.UserCount.HasValue ? subscription.UserCount.Value : 0);
                    license.UserCount = subscription.UserCount.HasValue ? subscription.UserCount.Value : 0;
                    InsertLicense("Splitting Clone", ref newLicence, ref messageTemp);
                    if (!string.IsNullOrEmpty(messageTemp))
                    {
                        message = string.Format("Failed to split license for - {0}", licenseId);
                        return;
                    }

                    if (!CloneLicenseAssignments(license, newLicence))
                    {
                        message = @"Failed to CloneLicenseAssignments";
                        return;
                    }
                }

                license.SubscriptionGuid = subscription.Id;
                license.RightToUpgradeExpiryDate = subscription.EndDate;
                // EndDate moves out to the subscription end only for a dated license whose end is
                // after its start yet before that subscription end; a null EndDate stays null
                // because the comparisons are false.
                if (license.EndDate > license.StartDate && license.EndDate < subscription.EndDate)
                    license.EndDate = subscription.EndDate;

                if (!DataService.UpdateItem(license, Session))
                {
                    message = string.Format("Failed to update license RTU for - {0}", licenseId);
                    return;
                }
                // The permission-set upgrade runs last and is best effort: its message is only
                // logged.
                UpdateAdLicensePermissionSetToLatest(license, out messageTemp);
                if (!string.IsNullOrEmpty(messageTemp))
                    NLogHelper.Info(messageTemp);
            }
            else
                message = string.Format("Failed to create subscription for - {0}", licenseId);

            outSubscription = subscription;
        }

        /// <summary>
        /// Exact, case-sensitive name match, unlike the StringsEqual checks elsewhere; a null
        /// collection means not a member.
        /// </summary>
        private bool CheckUserInGroup(IDSAssets groups, string groupName)
        {
            if (groups == null)
                return false;

            return groups.Any(g => g.Find("Name") == groupName);
        }

        /// <summary>Convenient method</summary>
        private void RetrieveGroupAdministrators_ForContact_GetGroupsAdministrators(IDSAssets groups, string accountId)
        {
            // Adds to the caller's collection clones of each active group named Group
            // Administrators in the account, with name and IsActive compared ignoring case.
            NLogHelper.Info("Get Group Administrators groups");
            IDSAssets data = IdsClientFactory().QueryGroups(accountId);
            if (data != null && data.Count > 0)
            {
                string name, isActive;
                foreach (IDSParameterList g in data)
                {
                    // For all of the users membership.
                    name = g.Find("Name");
                    isActive = g.Find("IsActive");

                    // If there is a group named "Group Administrators"
                    // and the group is active.
                    if (!string.IsNullOrEmpty(name) && StringsEqual(name, "Group Administrators") &&
                        !string.IsNullOrEmpty(isActive) && StringsEqual(isActive, "True"))
                    {
                        groups.Add(g.Clone());
                        NLogHelper.Info("Found");
                    }
                }
            }
        }

        /// <summary>
        /// Like the default-group lookup, it creates the group only when an organisation id is
        /// given, then repeats the search in that same account.
        /// </summary>
        private IDSAssets RetrieveGroupAdministrators_ForContact(string organisationId = "")
        {
            string accountId = organisationId;
            if (string.IsNullOrEmpty(accountId))
                accountId = Session.AccountId;

            IDSAssets result = new IDSAssets();
            RetrieveGroupAdministrators_ForContact_GetGroupsAdministrators(result, accountId);
            if (result.Count == 0 && !string.IsNullOrEmpty(organisationId))
            {
                NLogHelper.Info(@"Adding ""Group Administrators"" group.");
                IDSClient client = IdsClientFactory();
                client.CreateGroupInAccount(organisationId, @"Group Administrators");
                RetrieveGroupAdministrators_ForContact_GetGroupsAdministrators(result, accountId);
            }
            return result;
        }

        /// <summary>
        /// Makes the license contact a member of the first Group Administrators group in their
        /// account unless their licensing groups already include one; the group is created when the
        /// contact has an account id and it is missing.
        /// </summary>
        private void CheckNotificationContact(LIC_License license)
        {
            IDSClient clientEC = IdsClientFactory();
            IDSUser recipient = clientEC.QueryFullUserDetails(license.ContactGuid);

            NLogHelper.Info(@"Check group membership assignment");

            if (!CheckUserInGroup(recipient.LicensingGroups(), "Group Administrators"))
            {
                IDSAssets groupAdmins = RetrieveGroupAdministrators_ForContact(recipient.AccountId);
                if (groupAdmins.Count > 0)
                {
                    NLogHelper.Info(@"Add ""Group Administrators"" group membership.");
                    IDSClient client = IdsClientFactory();
                    client.AddUsersToGroup(groupAdmins[0].Find("GroupId"), recipient.UserId);
                }
            }
        }

        /// <summary>Convenient method</summary>
        private void CopyUserToContact(IDSUser user, PrtContact contact)
        {
            user.FromUser(null, user);
            // Fields come from the user and its parameter bag; Active is always set true, and both
            // Id and UserGUID receive the user id.
            if (user != null && contact != null)
            {
                contact.LastModifiedAt = user.LastModifiedDate;
                contact.ContactName = user.FullName;
                contact.Id = user.UserId;
                contact.AccountGUID = user.AccountId;
                contact.UserGUID = user.UserId;
                contact.Active = true;
                contact.FirstName = user.FirstName;
                contact.LastName = user.LastName;
                contact.Salutation = user.Parameters.Find("Salutation");
                contact.Email = user.Email;
                contact.Phone = user.Parameters.Find("Phone");
                contact.Fax = user.Parameters.Find("Fax");
                contact.MailingCountry = user.Parameters.Find("Country");
            }
        }

        /// <summary>
        /// Rewrites product, product line, kind, usage, permission set and scope from the new
        /// product's map, keeping dates, seats and owner. outLicense is set only on success, and
        /// CreateLicenseObject uses that as its success test.
        /// </summary>
        private void UpgradeLicense(string licenseId, string newProductId, ref LIC_License outLicense, ref string message)
        {
            LIC_License license = DataService.RetrieveLicense(licenseId);
            if (license == null)
            {
                message = string.Format("Failed to retrieve license - {0}.", licenseId);
                return;
            }

            LIC_ProductMap upgradeProductMap = DataService.RetrieveProductMapByProductId(newProductId);
            if (upgradeProductMap == null)
            {
                message = string.Format("Failed to retrieve product - {0}.", newProductId);
                return;
            }

            license.ProductId = newProductId;
            license.ProductLineGuid = upgradeProductMap.ProductLineGUID;
            license.LicenseKindGuid = upgradeProductMap.LicenseTypeGUID;
            license.LicenseUsageGuid = upgradeProductMap.LicenseUsageGUID;
            license.PermissionSetGuid = upgradeProductMap.PermissionSetGUID;
            license.GeographicScopeGuid = upgradeProductMap.GeographicScopeGUID;

            if (!DataService.UpdateItem(license, Session))
            {
                message = string.Format("Failed to upgrade license - {0}", licenseId);
                return;
            }
            outLicense = license;
        }

        /// <summary>
        /// Restarts the license at startDate for duration days, or with no end for 0, and moves it
        /// to the given account and to the given user, or the session user if none. Example: start
        /// S and duration 30 give an EndDate of S plus 30 days.
        /// </summary>
        private void SetTransferLicenseParams(LIC_License license, DateTime startDate, int duration, string accountGuid, string userGuid)
        {
            license.StartDate = startDate;
            license.DurationDays = duration;
            if (duration > 0)
                license.EndDate = startDate.AddDays(duration);
            else
                license.EndDate = null;
            license.OwnerAccountGuid = accountGuid;
            if (string.IsNullOrEmpty(userGuid))
                license.ContactGuid = Session.UserId;
            else
                license.ContactGuid = userGuid;
        }

        /// <summary>
        /// Recomputes the activation code from the whole Autoname parsed as an unsigned number,
        /// unlike InsertLicense, which uses only its trailing digits, and saves it only when it
        /// differs. A non-numeric Autoname throws.
        /// </summary>
        private void CheckSerialNumberAndActivationCode(LIC_License license)
        {
            uint licenseKey;
            if (!uint.TryParse(license.Autoname, out licenseKey))
                throw new Exception("Failed to set activation code - invalid serial number.");
            string activationCode;
            if (!GenerateActivationCode(licenseKey, out activationCode))
                activationCode = "";
            if (!license.ActivationCode.Equals(activationCode))
            {
                license.ActivationCode = activationCode;
                if (!DataService.UpdateItem(license, Session))
                    throw new Exception("Failed to set activation code.");
            }
        }

        /// <summary>
        /// Only license types whose name, ignoring case, contains neither PRIVATE SERVER nor
        /// STANDALONE can be released remotely.
        /// </summary>
        protected bool CheckLicenseForceReturnLease(LIC_License license, out string message)
        {
            message = null;
            if (license == null)
            {
                message = "Unable to locate license details.";
                return false;
            }
            if (license.LicenseTypeName.ToUpper().Contains("PRIVATE SERVER"))
            {
                message = "You cannot remotely release a private server license.";
                return false;
            }
            if (license.LicenseTypeName.ToUpper().Contains("STANDALONE"))
            {
                message = "You cannot remotely release a standalone license.";
                return false;
            }

            return true;
        }

        /// <summary>
        /// Deactivates every assignment the data service returns for the license and its owner,
        /// then queries again and creates a default-group assignment only if none come back. A
        /// failed deactivation is logged and processing continues.
        /// </summary>
        private void CheckLicenseAssignments(LIC_License license)
        {
            Result_AddUpdateList resultList = new Result_AddUpdateList();
            NLogHelper.Info("UpdateLicense. Deactivate old assignments");
            var assignments = DataService.RetrieveGroupLicenseAssignments(true, license.Id, license.OwnerAccountGuid).ToList();
            NLogHelper.Info("Found {0}", assignments.Count);
            foreach (LIC_GroupLicenseAssignment assignment in assignments)
            {
                assignment.Active = false;
            }
            if (!DataService.SaveItems(assignments, false, Session, resultList))
                NLogHelper.Info("UpdateLicense. Error deactivating old assignments. Not critical. Continue...");

            NLogHelper.Info("UpdateLicense. Finding new ones");
            assignments = DataService.RetrieveGroupLicenseAssignments(true, license.Id, license.OwnerAccountGuid).ToList();
            NLogHelper.Info("Found {0}", assignments.Count);
            if (assignments.Count == 0)
                CreateLicenseAssignment(license);
        }

        /// <summary>
        /// Caps each returned assignment's MaxUserCount at the license's seats, so 10 becomes 6
        /// after the license shrinks to 6; null limits stay. Save errors are only logged.
        /// </summary>
        private void AdjustLicenseAssignments(LIC_License license)
        {
            Result_AddUpdateList resultList = new Result_AddUpdateList();
            NLogHelper.Info("Adjust MaxUserCount in Group License Assignments");
            var assignments = DataService.RetrieveGroupLicenseAssignments(true, license.Id, license.OwnerAccountGuid, license.UserCount).ToList();
            NLogHelper.Info("Found {0}", assignments.Count);
            foreach (LIC_GroupLicenseAssignment assignment in assignments)
            {
                if ((assignment.MaxUserCount != null) && (assignment.MaxUserCount > license.UserCount))
                    assignment.MaxUserCount = license.UserCount;
            }
            if (!DataService.SaveItems(assignments, true, Session, resultList))
                NLogHelper.Info("Error in Adjust MaxUserCount. Not critical. Continue...");
        }

        /// <summary>
        /// Copies the fields without Id or IsActive so the copy can be inserted as a new record.
        /// </summary>
        private LIC_Subscription CloneSubscription(LIC_Subscription subscription)
        {
            LIC_Subscription result = new LIC_Subscription
            {
                LicenseGUID = subscription.LicenseGUID,
                ProductGUID = subscription.ProductGUID,
                EffectiveDate = subscription.EffectiveDate,
                EndDate = subscription.EndDate,
                UserCount = subscription.UserCount,
                Name = subscription.Name,
                AccountGUID = subscription.AccountGUID
            };
            return result;
        }

        /// <summary>
        /// Moves all seats by updating the license in place, or some of them by splitting off a new
        /// license. Example of a partial move of 4 from 10: the license keeps 6 and its assignments
        /// are capped at 6, a new 4-seat license goes to the target, and a 10-seat subscription
        /// becomes 6 plus a new 4-seat copy. Returns empty ids when a full-transfer update fails;
        /// other failures throw.
        /// </summary>
        private string TransferLicense(LIC_License license, TLicenseObject licenseObject, out string subscriptionGuid)
        {
            DateTime startDate = licenseObject.StartDate ?? DateTime.UtcNow;
            string licenseGuid = "";
            subscriptionGuid = "";
            if (licenseObject.UserCount == license.UserCount)
            {
                SetTransferLicenseParams(license, startDate, licenseObject.Duration, licenseObject.OrgGUID,
                                         licenseObject.UserGUID);
                if (DataService.UpdateItem(license, Session))
                {
                    CheckLicenseAssignments(license);
                    licenseGuid = license.Id;
                    LIC_Subscription subscription = DataService.RetrieveSubscription_ForLicense(license.SubscriptionGuid);
                    if (subscription != null)
                    {
                        NLogHelper.Info("Start transfer subscription for license " + license.Id);
                        subscription.AccountGUID = licenseObject.OrgGUID;
                        if (DataService.UpdateItem(subscription, Session))
                        {
                            subscriptionGuid = license.SubscriptionGuid;
                            NLogHelper.Info("Success transfer subscription " + license.SubscriptionGuid + " for license " +
                                            license.Id);
                        }
                        else
                            throw new Exception("Failed transfer subscription for license " + license.Id);
                    }
                    else
                        NLogHelper.Info("No subscription to transfer for license " + license.Id);
                }
            }
            else if (licenseObject.UserCount < license.UserCount)
            {
                //new license
                LIC_License newLicense = CloneLicense(license);
                SetTransferLicenseParams(newLicense, startDate, licenseObject.Duration, licenseObject.OrgGUID,
                                         licenseObject.UserGUID);
                newLicense.UserCount = licenseObject.UserCount;
                newLicense.IsActive = true;

                //update license
                int tmpUserCount = license.UserCount;
                license.UserCount = license.UserCount - licenseObject.UserCount;
                if (!DataService.UpdateItem(license, Session))
                    throw new Exception("Failed transfer license " + license.Id + ". Error with updating current license");

                //adjust license assigments
                AdjustLicenseAssignments(license);

                string message = "";
                InsertLicense("Transfer", ref newLicense, ref message);
                if (!string.IsNullOrEmpty(message))
                    throw new Exception("Failed transfer license " + license.Id + ". " + message);

                //connect license with group
                CreateLicenseAssignment(newLicense);
                licenseGuid = newLicense.Id;

                //transfer subscription
                LIC_Subscription subscription = DataService.RetrieveSubscription_ForLicense(license.SubscriptionGuid);
                if (subscription != null)
                {
                    // A partial transfer requires the subscription to hold exactly the license's
                    // seat count from before the split.
                    if (subscription.UserCount != tmpUserCount)
                        throw new Exception("Failed transfer subscription for license " + license.Id + "; UserCount in the Subscription and in the License are not equal.");
                    NLogHelper.Info("Start transfer subscription for license " + license.Id);
                    LIC_Subscription newSubscription = CloneSubscription(subscription);
                    newSubscription.AccountGUID = licenseObject.OrgGUID;
                    newSubscription.LicenseGUID = licenseGuid;
                    newSubscription.UserCount = licenseObject.UserCount;
                    subscription.UserCount = subscription.UserCount - licenseObject.UserCount;

                    if (!DataService.UpdateItem(subscription, Session))
                        throw new Exception("Failed transfer subscription for license " + license.Id + ". Error with updating current subscription");

                    string newSubscriptionGuid = InsertObject(newSubscription);
                    if (string.IsNullOrEmpty(newSubscriptionGuid))
                        throw new Exception("Failed tranfer license " + license.Id + ". Error with creating new subscription");
                    subscriptionGuid = newSubscriptionGuid;
                    newLicense.SubscriptionGuid = newSubscriptionGuid;
                    if (!DataService.UpdateItem(newLicense, Session))
                        throw new Exception("Failed transfer license " + license.Id + ". Error with updating new license");
                }
            }
            return licenseGuid;
        }

        /// <summary>
        /// Inserts one object and returns the id of the single result record, or an empty string
        /// when the save fails or the record count is not one.
        /// </summary>
        private string InsertObject(PRT_DBObject obj)
        {
            List<PRT_DBObject> obj2 = new List<PRT_DBObject>();
            String guid = "";
            Result_AddUpdateList resultList = new Result_AddUpdateList();
            obj2.Add(obj);
            if (DataService.SaveItems(obj2, true, Session, resultList))
                if (resultList.Records.Count == 1)
                    guid = resultList.Records[0].Id;
            return guid;
        }

        /// <summary>
        /// Designer product lines map capability sequences 1 to 4 onto themselves; other values and
        /// other product lines give -1, which LeaseLicenses reads as no older-version files.
        /// </summary>
        private int GetFeatureSetFromDesignCapabilitySequence(string productLineGuid, int designCapabilitySequence)
        {
            int result = -1;
            if (Lic_Utils.IsMelnotroDesigner(productLineGuid))
            {
                // minimum AD version
                switch (designCapabilitySequence)
                {
                    case 1:
                        result = designCapabilitySequence;
                        break;
                    case 2:
                        result = designCapabilitySequence;
                        break;
                    case 3:
                        result = designCapabilitySequence;
                        break;
                    case 4:
                        result = designCapabilitySequence;
                        break;
                }
            }
            return result;
        }

        /// <summary>
        /// int.MaxValue for other product lines makes the downward version loop in LeaseLicenses
        /// run zero times.
        /// </summary>
        private int GetMinimumSoftwareVersion(string productLineGuid)
        {
            if (Lic_Utils.IsMelnotroDesigner(productLineGuid))
                return 6; // minimum AD version
            return int.MaxValue;
        }

        /// <summary>
        /// Designer versions 5 to 10 get fixed version strings; any other case gets "Version" plus
        /// the number without a space, such as "Version11".
        /// </summary>
        public string GetVersionString(string productLineGuid, int version)
        {
            string result = "Version" + version;
            if (Lic_Utils.IsMelnotroDesigner(productLineGuid))
            {
                switch (version)
                {
                    case 5:
                        result = "Version 8.0.4.1272";
                        break;
                    case 6:
                        result = "Version 6.0.0.4644";
                        break;
                    case 7:
                        result = "Version 7.0.0.13000";
                        break;
                    case 8:
                        result = "Version 8.0.0.15000";
                        break;
                    case 9:
                        result = "Version 9.0.0.16739";
                        break;
                    case 10:
                        result = "Version 10.0.0.17557";
                        break;
                }
            }
            return result;
        }

        /// <summary>
        /// Leases a multiple private-server license for the client's version, then, for
        /// capabilities with a feature set, produces one more file per older version down to the
        /// minimum. Example: version 10 also yields files for 9, 8, 7 and 6, each with that
        /// version's permission set but with the first file's serial, customer and usage data, all
        /// on the same saved certificate.
        /// </summary>
        private IEnumerable<LIC_LeasedLicense> LeaseLicenses(bool isPrimary, string activatingVersion, string productLineId,
                                 LIC_License license, string nodeDetails, LIC_LicenseLeaseCertificate licenseLeaseCertificate,
                                 bool createNewLease, ref string message)
        {
            // Lease same license for multi versions
            List<LIC_LeasedLicense> result = new List<LIC_LeasedLicense>();

            LIC_LeasedLicense licLeasedLicense = new LIC_LeasedLicense();
            int useversion = -1, customerNumber = 0;
            string customerName = "", usageDescription = "";
            bool licenseLeased = LeaseLicense("Private Server Multiple", isPrimary, activatingVersion, activatingVersion, productLineId,
                                              GetLicenseEndDate(license), GetLicenseEndDate(license), license.RightToUpgradeExpiryDate,
                                              nodeDetails, licenseLeaseCertificate,
                                              licLeasedLicense, string.Empty, string.Empty, license, createNewLease, null,
                                              ref useversion, ref customerNumber, ref customerName, ref usageDescription, ref message);
            // Nothing is added unless the first lease succeeded and reported a real version; the
            // list then comes back empty with message set.
            if (licenseLeased && (useversion != -1))
            {
                result.Add(licLeasedLicense);
                string lSerialNumber = licLeasedLicense.LeaseSerialNumber;
                string activationCode = license.ActivationCode;
                int userCount = license.UserCount;
                int requiredFeatureSet = GetFeatureSetFromDesignCapabilitySequence(productLineId, license.PermissionSetCapabilitySequence);
                if (requiredFeatureSet > 0) // capability !== free
                {
                    // Each pass adds its entry before generating it, so a version without a
                    // permission set, or whose encryption fails, leaves an entry without Success
                    // and only a message.
                    for (int version = useversion - 1; version >= GetMinimumSoftwareVersion(productLineId); version--)
                    {
                        licLeasedLicense = new LIC_LeasedLicense();
                        result.Add(licLeasedLicense);
                        int familySequenceForVersion = version;

                        var ps =
                            DataService.
                                RetrievePermissionSet_ByDesignCapabilitySequenceAndPermissionSetFamilySequence(productLineId,
                                                                                                               license.PermissionSetCapabilitySequence,
                                                                                                               familySequenceForVersion);
                        if (ps == null)
                            message = "Unable to identify license permissions for " + Lic_Utils.GetReleaseId(productLineId, version);
                        else
                        {
                            string licensePermissionsPermissionSetName = ps.SetName;
                            string enabledFeatures = GetEnabledFeaturesFromPermissionSet(ps);
                            string versionString = GetVersionString(productLineId, version);
                            GenerateLeasedLicense("Private Server Multiple", isPrimary, versionString,
                                                  license.EndDate, license.EndDate, license.RightToUpgradeExpiryDate, nodeDetails, licenseLeaseCertificate, licLeasedLicense,
                                                  string.Empty, license.Id, string.Empty, activationCode, customerNumber, customerName, userCount, version,
                                                  Lic_Utils.GetReleaseId(productLineId, version), usageDescription,
                                                  productLineId, licensePermissionsPermissionSetName, enabledFeatures, lSerialNumber,
                                                  null, ref message);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Create License interface method.
        /// </summary>
        public void CreateLicense(string userId, string organisationId, string productId,
                                  string licenseId, int userCount, int duration, DateTime? startDate,
                                  ref LIC_License license, ref string message, bool createSubscription)
        {
            try
            {
                // All writes of CreateLicenseInternal share this transaction; any exception rolls
                // it back, copies its text into message and is rethrown, so callers get both.
                DataService.BeginTransaction();
                license = CreateLicenseInternal(
                    new TLicenseObject
                    {
                        UserGUID = userId,
                        OrgGUID = organisationId,
                        ProductGUID = productId,
                        LicenseGUID = licenseId,
                        UserCount = userCount,
                        Duration = duration,
                        StartDate = startDate
                    }, createSubscription);
                DataService.CommitTransaction();
            }
            catch (Exception exception)
            {
                DataService.RollBackTransaction();
                message = exception.Message;
                throw;
            }
        }

        /// <summary>
        /// Creates new Product for CoreLicenceExtension and new PermissionSet if it does't set.
        /// </summary>
        public LIC_Product CreateExtensionLicenseProduct(string extensionId, string productLineId, string publisherId, string technologyName,
                                                         string licenseTypeId, string licenseUsageId, string geographicScopeId, int licenseDuration)
        {
            // The license kind and usage must exist; a missing geographic scope is named "Global"
            // for the product code only, while the map still stores the given id.
            LIC_LicenseKind licLicenseType = DataService.RetrieveLicenseType(licenseTypeId);
            if (licLicenseType == null) throw new Exception("Wrong license type");
            LIC_LicenseUsage licLicenseUsage = DataService.RetrieveLicenseUsage(licenseUsageId);
            if (licLicenseUsage == null) throw new Exception("Wrong license usage");
            LIC_LicenseGeographicScope licLicenseGeographicScope = DataService.RetrieveLicenseGeographicScope(geographicScopeId);
            if (licLicenseGeographicScope == null)
            {
                licLicenseGeographicScope = new LIC_LicenseGeographicScope();
                licLicenseGeographicScope.GeographicScopeName = "Global";
            }

            // The code joins extension, kind, usage and scope, then Perpetual or the duration;
            // extension E, kind K, usage U, scope Global and 365 days give "E_K_U_Global_365". An
            // existing product with that code is returned without any write.
            string newProductCode = string.Format("{0}_{1}_{2}_{3}_", extensionId, licLicenseType.LicenseKindName, licLicenseUsage.UsageName, licLicenseGeographicScope.GeographicScopeName);
            if (licenseDuration == 0) newProductCode += "Perpetual"; else newProductCode += licenseDuration;

            LIC_Product product = DataService.RetrieveProduct(newProductCode);
            if (product != null) return product;
            DataService.BeginTransaction();
            try
            {
                product = new LIC_Product();
                LIC_ProductMap productMap = new LIC_ProductMap();
                LIC_PermissionSet permissionSet = DataService.RetrievePermissionSetByName(extensionId);
                // A permission set named after the extension is created once, with one item for
                // technologyName and a map linking them; the insert results are not checked, and
                // the Ids are read from the inserted objects.
                if (permissionSet == null)
                {
                    permissionSet = new LIC_PermissionSet();
                    LIC_PermissionSetItem permissionSetItem = new LIC_PermissionSetItem();
                    LIC_PermissionSetMap permissionSetMap = new LIC_PermissionSetMap();
                    permissionSetItem.ProductLineGUID = productLineId;
                    permissionSetItem.PublisherGUID = publisherId;
                    permissionSetItem.PermissionName = technologyName;
                    DataService.InsertItem(permissionSetItem, Session);
                    permissionSet.SetName = extensionId;
                    permissionSet.ProductLineId = productLineId;
                    permissionSet.PublisherId = publisherId;
                    DataService.InsertItem(permissionSet, Session);
                    permissionSetMap.PermissionSetGUID = permissionSet.Id;
                    permissionSetMap.PermissionItemGUID = permissionSetItem.Id;
                    DataService.InsertItem(permissionSetMap, Session);
                }
                product.IsActive = true;
                product.ProductCode = newProductCode;
                product.ProductName = newProductCode;
                product.PublisherId = publisherId;
                product.ProductTypeId = licVariables.LicenseProductType_Extension;
                DataService.InsertItem(product, Session);
                // The map takes the product's id as both its own Id and its ProductGUID.
                productMap.Id = product.Id;
                productMap.ProductGUID = product.Id;
                productMap.ProductLineGUID = productLineId;
                productMap.PermissionSetGUID = permissionSet.Id;
                productMap.LicenseTypeGUID = licenseTypeId;
                productMap.LicenseUsageGUID = licenseUsageId;
                productMap.GeographicScopeGUID = geographicScopeId;
                productMap.LicenseDuration = licenseDuration;
                DataService.InsertItem(productMap, Session);

                DataService.CommitTransaction();
            }
            catch
            {
                DataService.RollBackTransaction();
                throw;
            }
            return product;
        }

        public void GetContactDetails(IDSUser session, string sessionId, string filter, Result_ContactDetails result)
        {
            // An empty filter returns at once with Success untouched; otherwise the ids parsed
            // from it are sent as one UserIds query in the session account.
            if (filter == "")
                return;

            var guidList = Utils.ParseGuidsList(filter);
            string guids = string.Join(",", guidList);
            if (string.IsNullOrEmpty(guids))
                return;

            filter = "UserIds=" + guids;

            IDSClient client = IdsClientFactory();
            // The caller's session handle is put on the new client before the query runs.
            client.SessionID = sessionId;
            IDSQueryUsers users = client.QueryUsers(filter, session.AccountId, true, 0);

            foreach (IDSUser user in users.Records)
            {
                PrtContact prtContact = new PrtContact();
                CopyUserToContact(user, prtContact);
                result.Contacts.Add(prtContact);
            }

            //check if we have profile for this contact and Is Profile Enabled
            if (result.Contacts.Count == 1)
            {
                // The profile flag is looked up only when exactly one contact was found, through a
                // separate data service from the factory; no profile means disabled.
                IDataService dataService = getDataServiceFunc();
                var profile = dataService.RetrieveProfile(result.Contacts[0].Id);
                result.Contacts[0].ProfileEnabled = profile == null ? false : profile.ProfileEnabled;
            }

            result.Success = result.Contacts.Count > 0;
        }

        public LIC_LicenseDetails GetLIC_AvailableStandaloneLicenses_ForContact(string productLineGuid, string softwareVersion, out string message)
        {
            // Collects standalone licenses assigned to the default group or to the session's
            // licensing groups, filtered by the permission-set version derived from the client
            // version. An empty version gives a result with a message and Success false.
            IDSAssets allGroups = RetrieveAllAccountMembersGroup_ForContact();
            List<string> groupIDs = new List<string>();
            for (int i = 0; i <= allGroups.Count - 1; i++)
            {
                string groupID = allGroups.Find(@"GroupId");
                if (groupID != null)
                    groupIDs.Add(groupID);
            }

            //After getting all the various group Ids, we need to get a set of groups that have different parameters.
            IEnumerable<LIC_GroupLicenseAssignment> matches = RetrieveGroupLicenseAssignments_ForGroups(groupIDs, "", productLineGuid);
            Version version = InterpretVersion(softwareVersion);

            LIC_LicenseDetails result = new LIC_LicenseDetails();

            if (version == null)
            {
                message = "Invalid client version";
                result.Message = message;
                return result;
            }
            int versionFromBuildNumber = GetVersionFromBuildNumber(productLineGuid, version);
            //calculate version string from version number
            string versionString = GetPermissionSetVersion(productLineGuid, versionFromBuildNumber);

            //Now create the license objects from the Lic License assignments.
            IEnumerable<LIC_License> standaloneLicenses = RetrieveStandaloneLicenses_ForLicenseAssignments(matches, versionString);
            result.Licenses.AddRange(standaloneLicenses);
            result.Success = result.Licenses.Count > 0;
            message = "";
            return result;
        }

        /// <summary>Main code path method</summary>
        public void GetLIC_AvailableLicenses_ForContact(string productLineGuid, LIC_AvailableLicenseDetails result)
        {
            // After the shared lookup, any assignment id that appears more than once is dropped
            // entirely rather than reduced to one copy; ids A, B, A leave only B. Success then
            // needs at least one assignment and one license.
            GetLIC_AvailableLicenses_ForContact_Internal(productLineGuid, result);

            // remove groups that include the same license
            IEnumerable<string> toDelete = result.GroupLicenseAssignments.GroupBy(a => a.Id)
                .Select(g => new { Value = g.Key, Count = g.Count() })
                .Where(c => c.Count > 1)
                .Select(r => r.Value);
            result.GroupLicenseAssignments.RemoveAll(a => toDelete.Contains(a.Id));
            result.Success = result.GroupLicenseAssignments.Count > 0 && result.Licenses.Count > 0;
        }

        public void GetLIC_AvailableLicenses_ForContactAD16Plus(string productLineGuid, LIC_AvailableLicenseDetails result)
        {
            // Same lookup and success rule, without removing repeated assignments.
            GetLIC_AvailableLicenses_ForContact_Internal(productLineGuid, result);
            result.Success = result.GroupLicenseAssignments.Count > 0 && result.Licenses.Count > 0;
        }

        public void GetLIC_AvailableLicenses_ForContactEx(string productLineGuid, string requestedFeature, LIC_AvailableLicenseExDetails result)
        {
            GetLIC_AvailableLicenses_ForContactAD16Plus(productLineGuid, result);
            // When a feature is requested, licenses whose permission set lacks it are removed,
            // then every assignment whose LicenseId is no longer among the licenses, and Success
            // is recomputed.
            if (result.Success && !string.IsNullOrEmpty(requestedFeature))
            {
                var availableLicensesGuid = result.GroupLicenseAssignments.Select(a => a.LicenseId).Distinct();
                var availablePermissionSetGuid = result.Licenses.Where(l => availableLicensesGuid.Contains(l.Id)).Select(m => m.PermissionSetGuid).Distinct();
                availablePermissionSetGuid = DataService.GetPermissionSetIdsWithTheFeature(availablePermissionSetGuid, requestedFeature);
                result.Licenses.RemoveAll(l => !availablePermissionSetGuid.Contains(l.PermissionSetGuid));
                result.GroupLicenseAssignments.RemoveAll(a => !result.Licenses.Select(l => l.Id).Contains(a.LicenseId));
                result.Success = result.GroupLicenseAssignments.Count > 0 && result.Licenses.Count > 0;
            }

            // Usage per assignment is the count of active leases of the remaining licenses that
            // carry its id; available seats are MaxUserCount minus that count, or 0 when there is
            // no limit. Example: MaxUserCount 5 and 2 leases give 3. Only the session contact's
            // own leases are returned.
            if (result.Success)
            {
                // get assigments usage
                IEnumerable<string> availableLicenseGuids = result.Licenses.Select(a => a.Id);

                LIC_LicenseLeaseCertificateDetails certificates = GetLIC_ActiveLeases_ForLicenses(availableLicenseGuids);

                foreach (LIC_GroupLicenseAssignment assignment in result.GroupLicenseAssignments)
                {
                    int certificatesCount = certificates.LeaseCertificates.Count(c => c.GroupLicenseAssignmentGUID == assignment.Id);
                    result.AssignmentsUsage.Add(new LIC_GroupLicenseAssignmentUsage
                        {
                            GroupLicenseAssignmentID = assignment.Id,
                            CertificatesCount = certificatesCount,
                            CertificatesAvailable = assignment.MaxUserCount.HasValue ? (assignment.MaxUserCount.Value - certificatesCount) : 0
                        });
                }

                // return only leases of contact for this product line
                result.LeaseCertificates = new CynovioList<LIC_LicenseLeaseCertificate>(certificates.LeaseCertificates.Where(c => c.ContactGUID == Session.UserId));
            }
        }

        public LIC_LicenseLeaseCertificateDetails GetLIC_ActiveLeases_ForLicenseAssignment(IEnumerable<string> licenseAssignmentGuids)
        {
            // Uses database time as now. Success means at least one active lease, so an empty
            // result and an error both give false, told apart by Message.
            LIC_LicenseLeaseCertificateDetails result = new LIC_LicenseLeaseCertificateDetails();
            try
            {
                DateTime currentTime = DataService.GetDatabaseTime();
                IEnumerable<LIC_LicenseLeaseCertificate> certificates = DataService.RetrieveActiveLeases_ForLicenseAssignments(currentTime, licenseAssignmentGuids);
                result.LeaseCertificates.AddRange(certificates);
                result.Success = result.LeaseCertificates.Count > 0;
            }
            catch (Exception exception)
            {
                NLogHelper.Error("GetLIC_ActiveLeases_ForLicenseAssignment : " + exception.Message);
                result.Success = false;
                result.Message = exception.Message;
            }
            return result;
        }

        public LIC_LicenseLeaseCertificateDetails GetLIC_ActiveLeases_ForLicenses(IEnumerable<string> licenseGuids)
        {
            // Same as the assignment variant, keyed by license ids instead.
            LIC_LicenseLeaseCertificateDetails result = new LIC_LicenseLeaseCertificateDetails();
            try
            {
                DateTime currentTime = DataService.GetDatabaseTime();
                IEnumerable<LIC_LicenseLeaseCertificate> certificates = DataService.RetrieveActiveLeases_ForLicenses(currentTime, licenseGuids);
                result.LeaseCertificates.AddRange(certificates);
                result.Success = result.LeaseCertificates.Count > 0;
            }
            catch (Exception exception)
            {
                NLogHelper.Error("GetLIC_ActiveLeases_ForLicenses : " + exception.Message);
                result.Success = false;
                result.Message = exception.Message;
            }
            return result;
        }

        public virtual LIC_LeasedLicense_OnDemand LIC_LeaseOnDemandLicense(string licenseAssignmentGuid, string activatingVersion,
            string productLineGuid, bool roaming, string nodeDetails, DateTime leaseDuration, string leaseKind, out string message)
        {
            // Entry point for on-demand leases: it checks the assignment, picks a license, checks
            // the contact's rights, finds or creates a lease certificate and calls LeaseLicense.
            // The result object is returned in every case; its Success is set only by a successful
            // file generation, and message explains any stop.
            LIC_LeasedLicense_OnDemand result = new LIC_LeasedLicense_OnDemand();
            bool createNewLease, seatCountExceeded;
            int customerNumber = 0;
            string customerName = null, usageDescription = null;

            if (IsLeaseKindNone(leaseKind))
                leaseKind = roaming ? "Roam" : "Use";

            int version = 0;

            // Database time keeps the expiry and seat checks consistent with stored lease times.
            DateTime currentTime = DataService.GetDatabaseTime();

            // Calculate lease expiry time, relative to server time, for this on-demand license lease request
            DateTime leaseExpiryTime = DateTime.FromOADate(currentTime.ToOADate() + leaseDuration.ToOADate());

            // leaseDuration is read as an OLE Automation date whose value is a count of days: 0.5
            // means half a day, giving an expiry 12 hours after currentTime and leaseDurationHours
            // 12. Durations under half an hour round to 0 hours and are refused.
            int leaseDurationHours = (int)Math.Round(leaseDuration.ToOADate() * 24);

            // Get license assignment
            LIC_GroupLicenseAssignment groupLicenseAssignment = GetGroupLicenseAssignmentForLeasing(licenseAssignmentGuid, leaseKind, leaseDurationHours, out message);
            if (groupLicenseAssignment == null)
            {
                return result;
            }

            // Check license validity and permissions for this contact to use the license
            //If Permission Set then enumerate
            LIC_License license = null;
            // An assignment tied to a permission set takes the first active license of that set in
            // the session account that still has a free seat, counting active leases at UTC now;
            // one tied to a license validates that license. Example: licenses with 2 seats and 2
            // leases, then 3 seats and 1 lease, pick the second.
            if (!string.IsNullOrEmpty(groupLicenseAssignment.PermissionSetGUID))
            {
                var licences = DataService.RetrieveLicensesByPermissionSetGuid(groupLicenseAssignment.PermissionSetGUID, Session.AccountId, true);
                var certificates = DataService.RetrieveActiveLeases_ForLicenses(DateTime.UtcNow, licences.Select(l => l.Id));
                foreach (var l in licences)
                {
                    if (l.UserCount > certificates.Count(le => le.ParentLicenseGUID == l.Id))
                    {
                        license = l;
                        break;
                    }
                }
                if (license == null)
                    message = "No more free seats in any of licenses of this type.";
            }
            else if (!string.IsNullOrEmpty(groupLicenseAssignment.LicenseId))
                license = GetLicenseForLeasing(groupLicenseAssignment.LicenseId, leaseKind, leaseExpiryTime, currentTime, out message);
            if (license == null)
            {
                return result;
            }

            if (!CheckContactCanLease(groupLicenseAssignment, leaseKind, out message))
            {
                return result;
            }

            // A failed board lookup only sets message; leasing continues with an empty board id.
            string boardUniqueId = GetBoardUniqueIdForLeasing(IdsClientFactory().SessionID, license.OwnershipCertificateGuid, out message);

            // Retrieve/Create a Lease Certificate
            LIC_LicenseLeaseCertificate licenseLeaseCertificate;

            licenseLeaseCertificate = Get_LicenseLeaseCertificate_OnDemand(groupLicenseAssignment, license, Session.UserId, nodeDetails, activatingVersion,
                                                                          currentTime, leaseKind, out createNewLease, out seatCountExceeded, ref message);

            // Null means reuse or creation was refused, and message already holds the reason.
            if (licenseLeaseCertificate == null)
                return result;

            // Lease the license
            if (LeaseLicense(leaseKind, false, activatingVersion, activatingVersion, productLineGuid, GetLicenseEndDate(license), leaseExpiryTime, license.RightToUpgradeExpiryDate,
                             nodeDetails, licenseLeaseCertificate, result, groupLicenseAssignment.Id, boardUniqueId, license, createNewLease, null,
                             ref version, ref customerNumber, ref customerName, ref usageDescription, ref message))
            {
                result.LicenseAssignmentGUID = licenseAssignmentGuid;
                result.SeatCountExceeded = seatCountExceeded;
            }
            return result;
        }

        public virtual bool LIC_ReturnLease(string contactId, string licenseAssignmentId, string nodeDetails)
        {
            // Marks every lease matching the assignment, contact and node as returned at database
            // time in one batch save; no matching lease gives false.
            List<LIC_LicenseLeaseCertificate> leases = DataService.RetrieveLicenseLeaseCertificates(licenseAssignmentId, contactId, nodeDetails).ToList();
            if (leases.Count == 0)
                return false;

            DateTime currentTime = DataService.GetDatabaseTime();
            Result_AddUpdateList resultList = new Result_AddUpdateList();

            List<LIC_LicenseLeaseCertificate> returnCerificates = new List<LIC_LicenseLeaseCertificate>();
            foreach (LIC_LicenseLeaseCertificate lease in leases)
            {
                LIC_LicenseLeaseCertificate returnCertificate = CloneLicenseLeaseCertificate(lease);
                returnCertificate.ReturnedTime = currentTime;
                returnCerificates.Add(returnCertificate);
            }

            bool success = DataService.SaveItems(returnCerificates, false, Session, resultList);
            return success;
        }

        public virtual bool LIC_ForceReturnLease(string leaseCertificateGuid, string releaseComment, out string message)
        {
            var result = false;
            // Loads the lease and its parent license, refuses license types
            // CheckLicenseForceReturnLease rejects, then allows the release for the lease's own
            // contact or an account admin.
            var leaseCertificate = DataService.RetrieveLeaseLicenseCetificate(leaseCertificateGuid);
            if (leaseCertificate == null)
            {
                message = "Unable to locate license record";
                return false;
            }
            var license = DataService.RetrieveLicense(leaseCertificate.ParentLicenseGUID);
            result = CheckLicenseForceReturnLease(license, out message);
            if (!result) return result;
            // The update records database time, the releasing user and the comment, and the result
            // is the save outcome.
            bool authenticated = ((leaseCertificate.ContactGUID == Session.UserId) || Session.IsAccountAdmin());
            if (authenticated)
            {
                leaseCertificate.ReturnedTime = DataService.GetDatabaseTime();
                leaseCertificate.ForceReleased = true;
                leaseCertificate.ForceReleasedByGUID = Session.UserId;
                leaseCertificate.ForceReleasedComment = releaseComment;
                result = DataService.UpdateItem(leaseCertificate, Session);
                message = null;
            }
            else
                message = "You do not have permission to release this seat";
            return result;
        }

        public IEnumerable<LIC_LicenseUsage> GetLicenseUsages(string filter, bool isActive)
        {
            return DataService.RetrieveLicenseUsages(filter, isActive);
        }

        public IEnumerable<LIC_LicenseKind> GetLicenseKinds(string filter)
        {
            return DataService.RetrieveLicenseTypes(filter);
        }

        public IEnumerable<LIC_Product> GetProducts(string filter, string publisherId = null)
        {
            return DataService.RetrieveProducts(filter, publisherId);
        }

        public IEnumerable<LIC_LicenseGeographicScope> GetLicenseGeographicScopes(string filter, bool isActive)
        {
            return DataService.RetrieveLicenseGeographicScopes(filter, isActive);
        }

        public IEnumerable<LIC_License> GetLicenses(string filter, string productId, string activationCode)
        {
            return DataService.RetrieveLicenses(filter, productId, activationCode);
        }

        public IEnumerable<LIC_Product> GetProducts(IEnumerable<string> idList, string publisherId)
        {
            return DataService.RetrieveProducts(idList, publisherId);
        }

        public IEnumerable<LIC_LicenseExt> GetLicensesExt(string publisherGuid, IEnumerable<string> productGuids, DateTime? licenseStartDateBegin
                                                          , DateTime? licenseStartDateEnd, string licenseAutoname, int startOffset, int? count, out int totalCount)
        {
            // Pages licenses through the data service, then fetches all their contacts in one
            // query to fill organisation and email. Every license contact must be among the
            // returned users, because the dictionary lookup throws for a missing key.
            var licList = DataService.GetLicensesExt(publisherGuid, productGuids, licenseStartDateBegin, licenseStartDateEnd,
                licenseAutoname, startOffset, count, out totalCount).ToList();
            var idsClient = IdsClientFactory();
            var users = idsClient.QueryUsers("UserIds=" + string.Join(",", licList.Select(x => x.License.ContactGuid).Distinct()), Session.AccountId, true, 0).Records.ToDictionary(x => x.UserId, y => y);
            foreach (var licInfo in licList)
            {
                var user = users[licInfo.License.ContactGuid];
                licInfo.Organisation = user.Organisation;
                licInfo.ContactEmail = user.Email;
            }
            return licList;
        }

        public IEnumerable<LIC_ProductMap> GetProductMaps(string filter)
        {
            return DataService.RetrieveProductMaps(filter);
        }

        public IEnumerable<LIC_ProductMap> GetProductMaps(IEnumerable<string> productIds)
        {
            return DataService.RetrieveProductMaps(productIds);
        }

        public void SynchronizeWithZuora(IEnumerable<TZuoraSubscription> subscriptions, string sessionid)
        {
            // Reconciles stored licenses of the contact-scoped product line, for the users in the
            // list, with the given subscriptions. Matching licenses are left alone, unmatched ones
            // are reused in turn for leftover subscriptions or deactivated, and remaining
            // subscriptions create new licenses. Updates and inserts are saved in one transaction
            // that rolls back and rethrows on failure.
            NLogHelper.Info("SynchronizeWithZuora");
            List<string> userGuids = new List<string>();
            List<TZuoraSubscription> subs = new List<TZuoraSubscription>();
            // Subscriptions are walked in reverse and each EndDate is moved one day later before
            // any comparison, which changes the caller's objects. Subscriptions without a
            // ProductGUID are neither matched nor created, but their users still count for the
            // license query.
            foreach (TZuoraSubscription sub in subscriptions.Reverse())
            {
                string userGuid = sub.UserGUID;
                if (!userGuids.Contains(userGuid))
                    userGuids.Add(userGuid);
                NLogHelper.Info("ProductGUID     = {0}", sub.ProductGUID);
                NLogHelper.Info("UserGUID        = {0}", userGuid);
                NLogHelper.Info("UserCount       = {0}", sub.UserCount);
                NLogHelper.Info("ProductLineGUID = {0}", sub.ProductLineGUID);
                NLogHelper.Info("StartDate       = {0}", sub.StartDate.ToString("yyyy-MM-dd hh:mm:ss"));
                NLogHelper.Info("EndDate       = {0}", sub.EndDate.ToString("yyyy-MM-dd hh:mm:ss"));
                sub.EndDate = sub.EndDate.AddDays(1);
                if (!string.IsNullOrEmpty(sub.ProductGUID))
                    subs.Add(sub);
            }

            var licenses = DataService.RetrieveLicensesByProductLine(CircuitMakerProductLineGuid, userGuids);

            NLogHelper.Info("Remove matched licenses");
            var rest = new List<LIC_License>(licenses);
            List<LIC_License> fsts;
            // Each license pairs with the first equal subscription, and the pair leaves both
            // lists, so one subscription matches at most one license.
            foreach (LIC_License license in rest.ToArray().Reverse())
            {
                foreach (TZuoraSubscription s in subs.ToArray())
                {
                    if (LicenseEqualsToSubscription(license, s))
                    {
                        rest.Remove(license);
                        subs.Remove(s);
                        break;
                    }
                }
            }

            NLogHelper.Info("Update matched licenses, but dates");
            List<LIC_License> same = new List<LIC_License>();
            // A second pass with the same equality test; any pairs it finds get the subscription's
            // dates copied and are queued for saving.
            foreach (LIC_License license in rest.ToArray().Reverse())
            {
                foreach (TZuoraSubscription s in subs.ToArray())
                {
                    if (LicenseEqualsToSubscription(license, s))
                    {
                        rest.Remove(license);
                        license.StartDate = s.StartDate;
                        license.EndDate = s.EndDate;
                        same.Add(license);
                        subs.Remove(s);
                        break;
                    }
                }
            }

            NLogHelper.Info("Deactivate left licenses");
            // Unmatched licenses are marked inactive here but may be reactivated below when reused
            // for a leftover subscription.
            foreach (LIC_License license in rest)
            {
                license.IsActive = false;
            }

            NLogHelper.Info("Process left Subscriptions");
            fsts = new List<LIC_License>();
            foreach (TZuoraSubscription sub in subs.ToArray().Reverse())
            {
                // A leftover subscription without a product map aborts the whole sync before any
                // write.
                LIC_ProductMap map = DataService.RetrieveProductMap_ByProductId(sub.ProductGUID);

                if (map == null)
                    throw new ApplicationException("Wrong product Guid");

                LIC_License license;
                // The first remaining unmatched license takes the next leftover subscription.
                // Example: two unmatched licenses and three leftovers reuse both licenses and
                // create one new license.
                if (rest.Count > 0)
                {
                    license = rest[0];
                    NLogHelper.Info("Update existing license {0} for subscription {1}", license.Autoname, sub.ZuoraSubscriptionId);
                    rest.RemoveAt(0);
                    same.Add(license);
                }
                else
                {
                    NLogHelper.Info("Create new license for subscription {0}", sub.ZuoraSubscriptionId);
                    license = new LIC_License();
                    fsts.Add(license);
                }
                license.ProductLineGuid = sub.ProductLineGUID;
                license.UserCount = sub.UserCount;
                license.StartDate = sub.StartDate;
                license.EndDate = sub.EndDate;
                license.RightToUpgradeExpiryDate = sub.EndDate;
                license.ProductId = sub.ProductGUID;
                license.CampaignCode = sub.ZuoraSubscriptionId;
                license.PermissionSetGuid = map.PermissionSetGUID;
                license.LicenseKindGuid = map.LicenseTypeGUID;
                license.LicenseUsageGuid = map.LicenseUsageGUID;
                license.GeographicScopeGuid = map.GeographicScopeGUID;
                license.IsActive = true;

                string userId = sub.UserGUID;
                Result_ContactDetails details = new Result_ContactDetails();
                // Ownership comes from the subscription user's account when that user is found,
                // otherwise from the session user and account.
                GetContactDetails(Session, sessionid, "ID =" + userId, details);
                if (details.Contacts.Count > 0)
                {
                    license.ContactGuid = userId;
                    license.OwnerAccountGuid = details.Contacts[0].AccountGUID;
                }
                else
                {
                    license.ContactGuid = Session.UserId;
                    license.OwnerAccountGuid = Session.AccountId;
                }
            }
            // Unmatched licenses left over join the update list, so their deactivation is saved.
            same.AddRange(rest);
            rest.Clear();

            NLogHelper.Info("Save to DB");
            DataService.BeginTransaction();
            try
            {
                Result_AddUpdateList rl = new Result_AddUpdateList();

                // Updates are saved first, then inserts; each new license gets an activation code
                // and a default-group assignment, and any failure rolls back everything.
                if (!DataService.SaveItems(same, false, Session, rl))
                {
                    foreach (Result_AddUpdate r in rl.Records)
                        NLogHelper.Error("Error: {0} for License {1}", r.Message, r.Id);
                    throw new Exception("Error update DB");
                }

                for (int i = 0; i < fsts.Count; i++)
                {
                    LIC_License license = fsts[i];
                    string msg = "";
                    InsertLicense("", ref license, ref msg);
                    fsts[i] = license;
                    if (!string.IsNullOrEmpty(msg))
                        throw new Exception(msg);
                    CreateLicenseAssignment(license);
                }

                DataService.CommitTransaction();
            }
            catch (Exception exception)
            {
                NLogHelper.Error(exception);
                DataService.RollBackTransaction();
                throw;
            }
        }

        public LIC_Subscription GetSubscription(string subscriptionId, bool isActive)
        {
            return DataService.RetrieveSubscription(subscriptionId, isActive);
        }

        public void CancelSubscription(string subscriptionId, out string message)
        {
            // Deactivates a subscription and rebinds its license to whatever subscription the data
            // service then reports for it, or clears the binding. With none left, the upgrade date
            // and a later end date fall back to the start date; otherwise both follow that
            // subscription's end. Lookup failures return a message before the transaction starts.
            message = string.Empty;
            //update subscription
            LIC_Subscription subscription = GetSubscription(subscriptionId, true);
            if (subscription == null)
            {
                message = "Subscription with Id - " + subscriptionId + "does not exist.";
                return;
            }

            //update license
            LIC_License license = DataService.RetrieveLicense(subscription.LicenseGUID);
            if (license == null)
            {
                message = "License for subscription with Id - " + subscriptionId + "does not exist.";
                return;
            }

            DataService.BeginTransaction();
            subscription.IsActive = false;
            if (!DataService.UpdateItem(subscription, Session))
            {
                message = "Error deactivate Subscription with Id - " + subscriptionId;
                return;
            }

            subscription = DataService.RetrieveSubscriptionByLicense(license.Id);
            if (subscription == null)
            {
                license.SubscriptionGuid = string.Empty;
                license.RightToUpgradeExpiryDate = license.StartDate;
                // EndDate is pulled back to StartDate only when it lies after StartDate; a null
                // EndDate stays null because the comparison is false.
                if ((license.EndDate > license.StartDate) && (license.EndDate > license.StartDate))
                    license.EndDate = license.StartDate;
            }
            else
            {
                license.SubscriptionGuid = subscription.Id;
                license.RightToUpgradeExpiryDate = subscription.EndDate;
                if (license.EndDate > subscription.EndDate)
                    license.EndDate = subscription.EndDate;
            }

            if (!DataService.UpdateItem(license, Session))
            {
                message = "Error update License for Subscription with Id - " + subscriptionId;
                DataService.RollBackTransaction();
                return;
            }
            DataService.CommitTransaction();
        }

        public void UpdateZuoraLicense(TZuoraLicense license)
        {
            // Requires a license id, saves the wrapped data without checking the result, and
            // starts a background sync only when auto-renew changed.
            if (string.IsNullOrEmpty(license.LicenseGUID))
                throw new Exception("The license GUID must be non empty");
            LIC_ZuoraLicense lic = new LIC_ZuoraLicense();
            lic.License = license;
            DataService.UpdateItem(lic, Session);
            if (license.ZuoraAutoRenewChanged)
            {
                ForceSync(license.LicenseGUID);
            }

        }
        public LIC_LeasedLicense LIC_ActivateLicense(string licenseGuid, string activatingVersion, string activatingSoftware,
            string productLineGuid, string nodeDetails, string leaseKind, bool isPrimary, out string message)
        {
            int customerNumber = 0;
            string customerName = null, usageDescription = null;
            int version = -1;
            // Activates a license directly rather than through an assignment: the license is
            // validated at database time with no lease expiry and must belong to the session
            // account, and the lease goes through a fresh borrowed certificate that is always
            // inserted. The license end date plus one day serves as both license and lease expiry.
            // Failures return null with message.
            DateTime currentTime = DataService.GetDatabaseTime();
            LIC_License license = GetLicenseForLeasing(licenseGuid, leaseKind, null, currentTime, out message);
            if (license == null)
                return null;
            // An empty product line falls back to the license's own.
            if (string.IsNullOrEmpty(productLineGuid))
                productLineGuid = license.ProductLineGuid;
            // Owner account and session account are compared ignoring case; licenses of another
            // organisation cannot be activated.
            if (!StringsEqual(license.OwnerAccountGuid, Session.AccountId))
            {
                message = "This license does not belong to the same organisation as you so you do not have permission to activate this license.";
                return null;
            }

            string boardUniqueId = GetBoardUniqueIdForLeasing(IdsClientFactory().SessionID, license.OwnershipCertificateGuid, out message);
            LIC_LicenseLeaseCertificate ecServiceLicenseLeaseCertificate = Create_LicenseLeaseCertificate(currentTime, "", "");

            if (ecServiceLicenseLeaseCertificate == null)
                return null;
            LIC_LeasedLicense licLeasedLicense = new LIC_LeasedLicense();
            if (LeaseLicense(leaseKind, isPrimary, activatingVersion, activatingSoftware, productLineGuid, GetLicenseEndDate(license),
                             GetLicenseEndDate(license), license.RightToUpgradeExpiryDate, nodeDetails,
                             ecServiceLicenseLeaseCertificate, licLeasedLicense, string.Empty, boardUniqueId, license, true, null,
                             ref version, ref customerNumber, ref customerName, ref usageDescription, ref message))
                return licLeasedLicense;
            return null;
        }

        public string CreateLicenseObject(TLicenseObject licenseObject)
        {
            // Handles one request by product type: license or extension products add seats or
            // create a license, subscription products renew, upgrade products change the product,
            // transfer products move seats. Dependent requests are handled recursively with the
            // new license id, and their ids join the comma-separated result. Everything runs in
            // one transaction that rolls back and rethrows on any exception.
            string result = "";
            NLogHelper.Info("ProductGUID     = {0}", licenseObject.ProductGUID);
            NLogHelper.Info("UserGUID        = {0}", licenseObject.UserGUID);
            NLogHelper.Info("LicenseGUID     = {0}", licenseObject.LicenseGUID);
            NLogHelper.Info("UserCount       = {0}", licenseObject.UserCount);
            if (licenseObject.StartDate == null)
                NLogHelper.Info("StartDate       = null");
            else
                NLogHelper.Info("StartDate       = {0}", licenseObject.StartDate.Value.ToString("yyyy-MM-dd HH:mm:ss"));
            NLogHelper.Info("Duration        = {0}", licenseObject.Duration);
            // A null dependent list becomes an empty one, so the count check and the loops below
            // work.
            if (licenseObject.Dependent == null)
                licenseObject.Dependent = new CynovioList<TLicenseObject>();
            NLogHelper.Info("Dependent count = {0}", licenseObject.Dependent.Count);

            LIC_Product product = DataService.RetrieveProduct(licenseObject.ProductGUID);
            if (product == null) throw new ApplicationException("Wrong product Guid");
            try
            {
                string message = "";
                DataService.BeginTransaction();

                if (StringsEqual(product.ProductTypeId, licVariables.LicenseProductType_Extension) || StringsEqual(product.ProductTypeId, licVariables.LicenseProductType_License))
                {
                    bool licenseReused = false;
                    // An existing license id gets seats added when its usage, scope and permission
                    // set equal the product map's, and a mismatch throws. An id that finds no
                    // license falls through to creation, where it is kept as CampaignCode.
                    if (licenseObject.LicenseGUID != "")
                    {
                        LIC_License license = DataService.RetrieveLicense(licenseObject.LicenseGUID);

                        //Reuse license if we can. Use exist license to add new customer seats!
                        if (license != null)
                        {
                            LIC_ProductMap map =
                                DataService.RetrieveProductMapByProductId(licenseObject.ProductGUID);
                            if (map == null)
                                throw new ApplicationException("Unable to identify product");

                            if (license.LicenseUsageGuid != map.LicenseUsageGUID)
                                throw new ApplicationException("Adding seats failed. Invalid LicenseUsage");
                            if (license.GeographicScopeGuid != map.GeographicScopeGUID)
                                throw new ApplicationException("Adding seats failed. Invalid GeographicScope");
                            if (license.PermissionSetGuid != map.PermissionSetGUID)
                                throw new ApplicationException("Adding seats failed. Invalid PermissionSet");

                            NLogHelper.Info("Adding seats to License");

                            // The result is the subscription id when the subscription grew too,
                            // otherwise the license id.
                            string licenseId = AddSeatsToLicense(license, licenseObject.UserCount);
                            if (!string.IsNullOrEmpty(licenseId))
                                result = licenseId;
                            else
                                result = licenseObject.LicenseGUID;
                            licenseReused = true;
                        }
                    }

                    if (!licenseReused)
                    {
                        NLogHelper.Info("Creating License");
                        // A subscription is created here only when the request has no dependents;
                        // dependents then receive the new license id and their results are
                        // appended.
                        LIC_License license = CreateLicenseInternal(licenseObject, licenseObject.Dependent.Count == 0);
                        if (license != null)
                        {
                            result = license.Id;
                            if (!string.IsNullOrEmpty(message))
                                result = result + "," + message;

                            foreach (TLicenseObject obj in licenseObject.Dependent)
                            {
                                obj.LicenseGUID = license.Id;
                                result = result + "," + CreateLicenseObject(obj);
                            }
                        }
                        else if (licenseObject.UserCount > 0)
                            throw new ApplicationException(string.Format("Create license failed. {0}", message));
                        else
                            throw new ApplicationException(string.Format("Delete license failed. {0}", message));
                    }

                }
                else if (StringsEqual(product.ProductTypeId, licVariables.LicenseProductType_Subscription))
                {
                    // Get active license details.
                    if (licenseObject.LicenseGUID == "")
                    {
                        throw new ApplicationException("Creating subscription failed. LicenseGUID is empty.");
                    }

                    // A subscription product needs an existing license id; the new subscription id
                    // becomes the result.
                    NLogHelper.Info("Creating subscription");
                    LIC_Subscription outSubscription = null;
                    RenewOrRejoinLicense(licenseObject.LicenseGUID, licenseObject.ProductGUID, licenseObject.StartDate,
                                         licenseObject.Duration, licenseObject.UserCount,
                                         ref outSubscription, ref message);
                    if (outSubscription != null)
                    {
                        result = outSubscription.Id;
                        outSubscription = null;
                    }
                    else
                        throw new ApplicationException(string.Format("Renew or rejoin license failed. {0}", message));
                }
                else if (StringsEqual(product.ProductTypeId, licVariables.LicenseProductType_Upgrade))
                {
                    NLogHelper.Info("Updating license");
                    // The upgrade target is the product's NewProductId when set, else the
                    // requested product itself. Dependent results are placed in front: with one
                    // dependent D the result reads "D,license".
                    LIC_License license = DataService.RetrieveLicense(licenseObject.LicenseGUID);
                    if (license == null) throw new ApplicationException("Wrong license Guid");
                    string productGuid = product.NewProductId;
                    if (string.IsNullOrEmpty(productGuid))
                        productGuid = licenseObject.ProductGUID;
                    license = null;
                    UpgradeLicense(licenseObject.LicenseGUID, productGuid, ref license, ref message);
                    if (license != null)
                    {
                        result = licenseObject.LicenseGUID;
                        license = null;
                    }
                    else
                        throw new ApplicationException(string.Format("Upgrade license failed. {0}", message));
                    foreach (TLicenseObject obj in licenseObject.Dependent)
                    {
                        obj.LicenseGUID = result;
                        result = CreateLicenseObject(obj) + "," + result;
                    }
                }
                else if (StringsEqual(product.ProductTypeId, licVariables.LicenseProductType_Transfer))
                {
                    NLogHelper.Info("Transfer License");
                    // Transfers need a non-negative duration and no more seats than the license
                    // holds; the result lists the license id and then, if one moved, the
                    // subscription id.
                    if (licenseObject.Duration < 0)
                        throw new ApplicationException("Duration can`t be < 0");

                    LIC_License license = DataService.RetrieveLicense(licenseObject.LicenseGUID);
                    if (license == null)
                        throw new ApplicationException("Wrong license Guid");

                    if (licenseObject.UserCount > license.UserCount)
                        throw new ApplicationException("Too many user count for license transfer");
                    string subscriptionGuid;
                    result = TransferLicense(license, licenseObject, out subscriptionGuid);

                    if (string.IsNullOrEmpty(result))
                        throw new ApplicationException(string.Format("Failed to transfer license - {0}",
                                                                     licenseObject.LicenseGUID));
                    if (!string.IsNullOrEmpty(subscriptionGuid))
                        result = result + "," + subscriptionGuid;
                    foreach (TLicenseObject obj in licenseObject.Dependent)
                    {
                        obj.LicenseGUID = result;
                        result = result + "," + CreateLicenseObject(obj);
                    }
                }
                else
                {
                    throw new ApplicationException("Create license object failed. Unknown product type.");
                }

                DataService.CommitTransaction();
            }
            catch
            {
                DataService.RollBackTransaction();
                throw;
            }
            return result;
        }

        public IEnumerable<CreateLicenseObjectResult> CreateLicenseObjects(IEnumerable<TLicenseObject> products)
        {
            List<CreateLicenseObjectResult> result = new List<CreateLicenseObjectResult>();

            // Handles each request in order inside an outer transaction; any failure rolls back
            // and rethrows, so no results are returned for a partial batch.
            DataService.BeginTransaction();
            try
            {
                foreach (TLicenseObject item in products)
                {
                    string res = CreateLicenseObject(item);
                    result.Add(new CreateLicenseObjectResult { GUID = res });
                }
                DataService.CommitTransaction();
            }
            catch
            {
                DataService.RollBackTransaction();
                throw;
            }
            return result;
        }

        public void UpdateLicense(string licenseGuid)
        {
            // Refreshes a stored license: its activation code, its group assignments, and the
            // administrator-group membership of its contact. An unknown id does nothing.
            LIC_License license = DataService.RetrieveLicense(licenseGuid);
            if (license != null)
            {
                CheckSerialNumberAndActivationCode(license);

                CheckLicenseAssignments(license);

                CheckNotificationContact(license);
            }
        }

        public LIC_LicenseDetails GetLIC_LicenseDetails(string filter)
        {
            // Success is always true, even when no license matches.
            IEnumerable<LIC_License> licenses = DataService.RetrieveLicenses(filter, true);
            LIC_LicenseDetails result = new LIC_LicenseDetails { Success = true };
            result.Licenses.AddRange(licenses);
            return result;
        }

        public IEnumerable<LIC_GroupLicenseAssignment> GetGroupLicenseAssignmens(string filter)
        {
            return DataService.RetrieveGroupLicenseAssignments(filter);
        }

        public IEnumerable<LIC_GroupLicenseAssignment> GetGroupLicenseAssignmens(IEnumerable<string> ids)
        {
            return DataService.RetrieveGroupLicenseAssignments(ids, null, null, null);
        }

        public IEnumerable<LIC_LicenseLeaseCertificate> GetLicenseLeaseCertificates(string filter, DateTime lastExecuted, string orderByField)
        {
            return DataService.RetrieveLicenseLeaseCertificates(filter, lastExecuted, orderByField);
        }

        public IEnumerable<LIC_LicenseLeaseCertificate> GetLicenseLeaseCertificates(string filter)
        {
            return DataService.RetrieveLicenseLeaseCertificates(filter, DateTime.MaxValue, null);
        }

        public bool Save<T>(IEnumerable<T> items, bool isNew, Result_AddUpdateList resultList) where T : PRT_DBObject
        {
            return DataService.SaveItems(items, isNew, Session, resultList);
        }

        public void UpdateLicense_NotificationContact(string licenseId, string contactId, Result_AddUpdate updateResult, out string message)
        {
            // Changes only the license contact; updateResult carries the id and the save outcome,
            // and message is empty even when the save fails.
            LIC_License license = DataService.RetrieveLicense(licenseId);
            if (license == null)
            {
                message = "Unable to locate license to update.";
                return;
            }
            updateResult.Id = license.Id;
            license.ContactGuid = contactId;
            updateResult.Success = DataService.UpdateItem(license, Session);
            message = "";
        }

        public void LIC_ValidateLicenseLease(string licenseAssignmentGuid, string nodeDetails, bool seatCountWasExceeded, out bool seatCountExceeded, out bool forceReleaseSeat, out bool reacquireSeat,
                                                                                        out string forceReleasedByName, out string forceReleasedComment)
        {
            // Check on a lease the client holds. With no active assignment the client is told to
            // reacquire. Otherwise it reports whether the last lease was force-released or
            // returned, and repeats the seat check, against the first assignment, only when the
            // client says its seat count was exceeded.
            seatCountExceeded = false;

            IEnumerable<LIC_GroupLicenseAssignment> groupLicenseAssignments = RetrieveActiveGroupLicenseAssignments_ByGUID(licenseAssignmentGuid);

            if (groupLicenseAssignments.Count() == 0)
            {
                forceReleaseSeat = false;
                reacquireSeat = true;
                forceReleasedByName = null;
                forceReleasedComment = null;
                return;
            }

            DateTime currentTime = DataService.GetDatabaseTime();

            // Check to see if our seat in the license has been 'released' by a system administrator
            forceReleaseSeat = LeaseHasBeenForceReleased(groupLicenseAssignments.Select(a => a.LicenseId),
                                                         nodeDetails, currentTime, out reacquireSeat,
                                                         out forceReleasedByName, out forceReleasedComment);

            // Check to see if the seat count, in a private server license,
            //has been increased, allowing our seat to be re-enabled
            if (seatCountWasExceeded)
                seatCountExceeded = SeatCountExceeded(groupLicenseAssignments.Select(a => a.LicenseId), nodeDetails, currentTime,
                                                              groupLicenseAssignments.First());
        }

        public IEnumerable<LIC_License> GetLIC_AvailablePrivateServerLicenses(IEnumerable<string> productLineGuids)
        {
            return DataService.RetrievePrivateServerLicenses_ForAccount(productLineGuids, Session.AccountId);
        }

        public virtual IEnumerable<LIC_LeasedLicense> LIC_LeasePrivateServerLicense(string licenseId, bool isPrimary, string activatingVersion, string productLineId,
                                                                                    string nodeDetails, out string message)
        {
            // Validates the license as a multiple private-server lease with no lease expiry, then
            // leases it for all supported versions through one new certificate. An invalid license
            // gives an empty sequence with message set.
            DateTime currentTime = DataService.GetDatabaseTime();
            LIC_License license = GetLicenseForLeasing(licenseId, "Private Server Multiple", null, currentTime, out message);
            if (license == null)
            {
                return Enumerable.Empty<LIC_LeasedLicense>(); //license invalid. Error message must have been set as out parameter.
            }

            // The product line comes from the caller, else from the license, else
            // AdProductLineGuid.
            string productLine;
            if (string.IsNullOrEmpty(productLineId))
            {
                if (string.IsNullOrEmpty(license.ProductLineGuid))
                {
                    productLine = AdProductLineGuid;
                }
                else
                {
                    productLine = license.ProductLineGuid;
                }
            }
            else
            {
                productLine = productLineId;
            }

            LIC_LicenseLeaseCertificate licenseLeaseCertificate = Create_LicenseLeaseCertificate(currentTime, string.Empty, string.Empty);
            if (licenseLeaseCertificate == null)
            {
                return Enumerable.Empty<LIC_LeasedLicense>();
            }

            IEnumerable<LIC_LeasedLicense> result = LeaseLicenses(isPrimary, activatingVersion, productLine, license, nodeDetails, licenseLeaseCertificate, true, ref message);
            return result;
        }

        public IEnumerable<LIC_ProductLine> GetLIC_ProductLines(string filter)
        {
            return DataService.RetrieveProductLines(filter);
        }

        public virtual string CreateUserForMutlipleTORBETORMode(IDSClient idsClient, string userName, string password, string accountId)
        {
            // Throws NotSupportedException in this class; the method is virtual and can be
            // overridden.
            throw new NotSupportedException();
        }

        public virtual void CreateDefaultGroup(string accountId)
        {
            // Throws NotSupportedException in this class; the method is virtual and can be
            // overridden.
            throw new NotSupportedException();
        }
    }
}
