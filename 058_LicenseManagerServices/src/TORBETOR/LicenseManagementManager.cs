/*
 * Imports, synchronizes, lists and deactivates licenses, their group assignments and their lease
 * certificates. It works against a local license repository, a cloud license repository, a group
 * directory reached through an IDSClient, and the data service used for lease queries and reports.
 * Init must be called before anything that reads the session or the client factory, such as
 * importing, syncing, force-releasing or saving assignments. Imported data goes from an encrypted
 * lease string or a cloud lease, through a decrypted property set, into a License entity;
 * AddLicense stores it with its permissions and, when needed, a default group assignment. The two
 * Remove methods only set IsActive to 0, and most queries here keep only records with IsActive ==
 * 1. Most changes end by starting RefreshLicensing in the background without waiting for it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Melnotro.Sdk.DxpAppServer;
using LicenseManager.Contracts;
using LicenseManager.Contracts.Data;
using LicenseManager.Contracts.Messages;
using LicenseManager.Crypto;
using LicenseManager.DataService;
using LicenseManager.DataService.Models;
using LicenseManager.DataService.Repositories;
using LicenseManager.Services.Core;
using LicenseManager.Services.LicenseHelper;
using LIC_License = LicenseManager.Contracts.Data.LIC_License;
using LIC_LicenseLeaseCertificate = LicenseManager.Contracts.Data.LIC_LicenseLeaseCertificate;
using LicDALModel = LicenseManager.DataService.Models;

namespace LicenseManager.Services.TORBETOR
{
    /// <summary>
    /// Holds per-caller state (session and client factory) set by Init, so an instance should be
    /// initialized for one user before its interface methods are used.
    /// </summary>
    public class LicenseManagementManager : ILicenseManagementManager
    {
        /// <summary>
        /// Static, so it is shared by every instance in the process; ImportLicense holds it so that
        /// the existence check and the insert for one license id cannot interleave between two
        /// imports.
        /// </summary>
        private static readonly object LicenseManagerImportLock = new object();

        private readonly IDataService dataService;
        private readonly ICryptoService cryptoService;
        private readonly IEVSLicenseRepository torbetorLicenseRepository;
        private readonly ICloudLicenseRepository cloudLicenseRepository;
        private readonly IGroupsRepository groupsRepository;
        private readonly ILicenseHelper licenseHelper;
        /// <summary>
        /// Set only by Init; until then it is null, and every method that reads UserId or
        /// IsAccountAdmin from it fails.
        /// </summary>
        private IDSUser session;
        /// <summary>
        /// Invoked each time a client is needed, so each refresh or group lookup works with
        /// whatever client the factory returns at that moment.
        /// </summary>
        private Func<IDSClient> idsClientFactory;

        public LicenseManagementManager(IDataService dataService, ICryptoService cryptoService,
            IEVSLicenseRepository torbetorLicenseRepository, ICloudLicenseRepository cloudLicenseRepository,
            IGroupsRepository groupsRepository, ILicenseHelper licenseValidator)
        {
            this.dataService = dataService;
            this.cryptoService = cryptoService;
            this.torbetorLicenseRepository = torbetorLicenseRepository;
            this.cloudLicenseRepository = cloudLicenseRepository;
            this.groupsRepository = groupsRepository;
            licenseHelper = licenseValidator;
        }

        #region Private methods

        /// <summary>
        /// Creates the client on the calling thread, then runs its RefreshLicensing on a
        /// thread-pool task that is never awaited, so callers return before the refresh finishes
        /// and do not see its exceptions.
        /// </summary>
        private void RefreshLicensing()
        {
            IDSClient idsClient = idsClientFactory();
            new Task(() => idsClient
                .RefreshLicensing()).Start();
        }

        /// <summary>
        /// Makes sure the license has an active assignment to the group named by
        /// licenseHelper.DefaultGroupName, creating the group and the assignment when they do not
        /// exist. Group lookups run as the system user returned by AuthorizeSystemUser, not as the
        /// session user.
        /// </summary>
        private void AssignDefaultGroup(License license)
        {
            IDSClient idsClient = idsClientFactory();
            IDSLoginResult loginResult = licenseHelper.AuthorizeSystemUser(idsClient);

            // The repository is bound to the system user's account, so FindAllGroups and
            // CreateGroup act inside that account.
            groupsRepository.Init(idsClient, loginResult.User.AccountId);
            IDSGroup defaultGroup = groupsRepository.FindAllGroups()
                .FirstOrDefault(v => v.Name == licenseHelper.DefaultGroupName);
            // When no group carries the default name, one is created and the list is fetched again
            // to obtain the new group's Id.
            if (defaultGroup == null)
            {
                groupsRepository.CreateGroup(licenseHelper.DefaultGroupName);
                defaultGroup = groupsRepository.FindAllGroups().FirstOrDefault(v => v.Name == licenseHelper.DefaultGroupName);
            }

            LicenseGroupAssignment licenseAssignment =
                torbetorLicenseRepository.FindEntity<LicenseGroupAssignment>(
                    v => v.LicenseId == license.Id && v.GroupId == defaultGroup.Id).FirstOrDefault();
            // A new assignment takes the license's UserCount as its user limit; a null UserCount
            // becomes 0.
            if (licenseAssignment == null)
            {
                licenseAssignment = new LicenseGroupAssignment(license, session.UserId, license.UserCount ?? 0, 0, defaultGroup);
            }
            else
            {
                // An existing assignment is reset rather than duplicated: it is reactivated,
                // borrowing is allowed with a MaxBorrowDuration of 0, and MaxUserCount is synced
                // to the current UserCount (null gives 0).
                licenseAssignment.IsActive = 1;
                licenseAssignment.AllowBorrow = 1;
                licenseAssignment.MaxBorrowDuration = 0;
                licenseAssignment.MaxUserCount = license.UserCount ?? 0;
            }

            torbetorLicenseRepository.CreateOrUpdateEntity(licenseAssignment);
        }

        /// <summary>
        /// Stores a license with the permissions derived from its decrypted property set. Unless
        /// isUpdate is true, it may also create a default group assignment.
        /// </summary>
        private void AddLicense(License license, Dictionary<string, Dictionary<string, string>> propertySet, bool isUpdate = false)
        {
            // The session is passed in as well, so the permission items are built in the context
            // of the acting user.
            IList<PermissionItem> permissions = PermissionItem.FromPropertySet(propertySet, session, license);
            torbetorLicenseRepository.Create(license, session.UserId, permissions);
            
            // If updating license, licVault assignment is already there
            // If there is no available assignments by PermissionSetGuid then create default assignment for license
            if (!isUpdate &&
                !torbetorLicenseRepository.FindEntity<LicenseGroupAssignment>(
                        lga => lga.PermissionSetId == license.PermissionSetGuid && lga.IsActive == 1 && lga.MaxUserCount == 0)
                    .Any() &&
                Settings.LicenseManagerAutoCreateAssignment != "false")
            {
                // Reached only for a first-time add, when no active assignment for the license's
                // permission set has MaxUserCount 0, and when the setting is anything other than
                // the exact string "false" (a missing value also enables it).
                AssignDefaultGroup(license);
            }
        }

        #region Sync methods
        /// <summary>
        /// Attaches the matching cloud ProductLine object to each license whose ProductLineGuid
        /// equals that line's Id. Licenses with no matching line are left unchanged. Every product
        /// line is fetched from the cloud repository, whatever the licenses are.
        /// </summary>
        private void SyncProducLines(IList<License> licenses)
        {
            IList<ProductLine> newProductLines =
                cloudLicenseRepository.FindAllProductLines();
            
            foreach (ProductLine productLine in newProductLines)
            {
                foreach (License license in licenses.Where(l => l.ProductLineGuid == productLine.Id))
                {
                    license.ProductLine = productLine;
                }
            }
        }
        #endregion

        #endregion

        #region ILicenseManagementManager interface implementation

        /// <summary>
        /// Must run before the other interface methods; it replaces any earlier session and
        /// factory, so a later Init changes the user for all following calls on this instance.
        /// </summary>
        public void Init(IDSUser session, Func<IDSClient> createIsClientFunc)
        {
            this.session = session;
            this.idsClientFactory = createIsClientFunc;
        }

        /// <summary>
        /// Imports or refreshes the listed licenses from the cloud account. The repository is first
        /// logged in with the given credentials; each license is then leased, decrypted and stored,
        /// and a licensing refresh starts at the end.
        /// </summary>
        public void SyncCloudLicenses(IList<string> idList, string cloudLogin, string cloudPassword)
        {
            cloudLicenseRepository.Init(cloudLogin, cloudPassword);

            IList<License> licenses = cloudLicenseRepository.FindLicensesByIdList(idList);

            // Locally stored active licenses with the same ids; a license found here is saved as
            // an update, which skips default assignment creation in AddLicense.
            IList<LIC_License> existingLicenses = FindLicensesByIdList(idList);

            SyncProducLines(licenses);

            foreach (License license in licenses)
            {
                // A lease is requested for each license in turn. A null result throws at once, so
                // licenses processed earlier in the loop stay stored and RefreshLicensing is not
                // started.
                LeasedLicense leasedLicense = cloudLicenseRepository.LeaseLicense(license.Id);
                if (leasedLicense == null)
                {
                    throw new Exception($"License '{license.ActivationCode}' cannot be imported.");
                }
                
                Dictionary<string, Dictionary<string, string>> propertySet = leasedLicense.GetPropertySet(cryptoService);
                // The license is filled from the session and the lease before AddLicense, which
                // reads its Id, UserCount and PermissionSetGuid.
                license.Init(session, leasedLicense);
                // For example, if idList holds A and B and only A is active locally, A is saved as
                // an update and B as a new license that may get a default assignment.
                AddLicense(license, propertySet, existingLicenses.FirstOrDefault(el => el.Id == license.Id) != null);
            }

            RefreshLicensing();
        }

        public IList<LIC_LicenseLeaseCertificate> GetActiveLeasesForLicense(string licenseId)
        {
            // Active is judged against the current UTC time, and only this one license id is
            // queried.
            return dataService.RetrieveActiveLeases_ForLicenses(DateTime.UtcNow, new List<string> { licenseId }).ToList();
        }

        /// <summary>
        /// Returns the contact's active licenses, each with its lease certificates that are not
        /// returned and have not yet expired. All leases come from one batched query over the
        /// licenses' ids and are then split per license.
        /// </summary>
        public IList<License> FindLicensesByContact(string contactId)
        {
            // The contact id is upper-cased before comparing, so stored ContactGuid values match
            // only when held in upper case; a null contactId throws here.
            IList<License> licenses = torbetorLicenseRepository.FindLicenses(v => v.ContactGuid == contactId.ToString().ToUpper() && v.IsActive == 1);

            List<string> licenseIds = licenses.Select(l => l.Id).ToList();

            IList<LicenseManager.DataService.Models.LeaseCertificate> leases =
                torbetorLicenseRepository.FindLeasesByLicenseIdList(x => x.ReturnedTime == null && x.ExpiryTime > DateTime.UtcNow, licenseIds);

            foreach (License lic in licenses)
            {
                // A license with no current lease gets an empty list, not null.
                lic.Leases = leases.Where(l => l.LicenseGUID == lic.Id).ToList();
            }

            return licenses;
        }

        /// <summary>
        /// Same steps as FindLicensesByContact, but selects licenses by OwnerAccountGuid, with the
        /// same upper-casing of the id.
        /// </summary>
        public IList<License> FindLicensesByAccount(string accountId)
        {
            IList<License> licenses = torbetorLicenseRepository.FindLicenses(v => v.OwnerAccountGuid == accountId.ToString().ToUpper() && v.IsActive == 1);

            List<string> licenseIds = licenses.Select(l => l.Id).ToList();

            IList<LicenseManager.DataService.Models.LeaseCertificate> leases =
                torbetorLicenseRepository.FindLeasesByLicenseIdList(x => x.ReturnedTime == null && x.ExpiryTime > DateTime.UtcNow, licenseIds);

            foreach (License lic in licenses)
            {
                lic.Leases = leases.Where(l => l.LicenseGUID == lic.Id).ToList();
            }

            return licenses;
        }

        public IList<License> GetCloudLicenses(string cloudLogin, string cloudPassword)
        {
            // Logs the shared cloud repository in with these credentials; later cloud calls on
            // this instance reuse that login until another Init.
            cloudLicenseRepository.Init(cloudLogin, cloudPassword);
            return cloudLicenseRepository.FindAvailableLicenses().ToList();
        }

        public IList<LIC_LicenseLeaseCertificate> GetActiveLeasesFromCloudLicenses(IList<string> idList, string cloudLogin, string cloudPassword)
        {
            cloudLicenseRepository.Init(cloudLogin, cloudPassword);
            return cloudLicenseRepository.GetActiveLeasesFromCloudLicenses(idList);
        }

        /// <summary>
        /// Inactive licenses are filtered out, and ids with no stored license are simply missing
        /// from the result, so the result can be shorter than idList.
        /// </summary>
        public IList<LIC_License> FindLicensesByIdList(IList<string> idList)
        {
            return torbetorLicenseRepository.FindLicensesByIdList(idList).Where(v => v.IsActive == 1).Select(v => (LIC_License)v).ToList();
        }

        /// <summary>
        /// Force release already issued a lease barely using license primary key, not license serial number!
        /// </summary>
        public void ForceReleaseLicenseLease(string licenseLeaseId, string releaseComment)
        {
            // Looks the lease up by its own primary key; if several rows matched, only the first
            // is used.
            IList<LicenseManager.DataService.Models.LeaseCertificate> leaseCertificates = torbetorLicenseRepository.FindEntity<LicenseManager.DataService.Models.LeaseCertificate>(lc => lc.Id == licenseLeaseId);
            LicenseManager.DataService.Models.LeaseCertificate leaseCert = null;

            if (leaseCertificates == null || leaseCertificates.Count == 0)
            {
                throw new Exception("Unable to locate leaseCertificate record");
            }
            leaseCert = leaseCertificates[0];

            // Get License (to check for type Etc)
            LIC_License licenseRecord = dataService.RetrieveLicense(leaseCert.LicenseGUID);
            if (licenseRecord == null)
            {
                throw new Exception("Unable to locate license details.");
            }

            // Type checks are case-insensitive substring matches, so any type name containing
            // "private server" or "standalone" in any case is refused; a null type name would
            // throw here.
            if (licenseRecord.LicenseTypeName.ToUpper().Contains("PRIVATE SERVER"))
            {
                throw new Exception("You cannot remotely release a private server license.");
            }
            
            if (licenseRecord.LicenseTypeName.ToUpper().Contains("STANDALONE"))
            {
                throw new Exception("You cannot remotely release a standalone license.");
            }

            // Licenses of this one fixed product line GUID are refused, whatever their type.
            if (licenseRecord.ProductLineGuid == "38AF0B7B-4126-4BC9-9680-2D2137B715CB")
            {
                throw new Exception("You cannot release a Vault license.");
            }

            // A borrowed seat can be released only by the contact holding it; any other seat can
            // be released by its holder or by an account admin. For example, an admin who is not
            // the holder may release a normal seat but gets the permission error for a borrowed
            // one.
            bool allowRelease =
                (leaseCert.Borrowed == 1) ? (leaseCert.ContactGUID == session.UserId) : // Sys Admin is not allowed to release borrowed licenses
                    leaseCert.ContactGUID == session.UserId || session.IsAccountAdmin();

            if (allowRelease)
            {
                // The return time comes from the database clock rather than the local UTC clock,
                // and ForceReleased marks the return as forced, with the releasing user and
                // comment saved on the record.
                leaseCert.ReturnedTime = dataService.GetDatabaseTime();
                leaseCert.ForceReleased = 1;
                leaseCert.ForceReleasedByGUID = session.UserId;
                leaseCert.ForceReleasedComment = releaseComment;
                torbetorLicenseRepository.CreateOrUpdateEntity(leaseCert);
                // After the lease row is saved, the license's lease encryption is re-synced
                // through LockedUpdate keyed by the license id, passing the released lease id and
                // the session.
                TORBETORLicenseUpdateLock.LockedUpdate(licenseRecord.Id, new Action<string, IEnumerable<string>, IEnumerable<LIC_LicenseLeaseCertificate>, IDSUser>(licenseHelper.SyncLicenseLeasesEncryption),
                    licenseRecord.Id, new List<string> { licenseLeaseId }, null, session);
            }
            else
            {
                throw new Exception("You do not have permission to release this seat.");
            }
        }

        /// <summary>
        /// Deactivates a license by setting IsActive to 0 rather than deleting it; a missing id
        /// throws, and then no refresh is started.
        /// </summary>
        public void RemoveLicense(string licenseId)
        {
            License license = torbetorLicenseRepository.FindLicensesByIdList(new List<string>() { licenseId }).FirstOrDefault();
            if (license != null)
            {
                license.IsActive = 0;
                torbetorLicenseRepository.CreateOrUpdateEntity(license);
            }
            else
            {
                throw new Exception("License not found.");
            }

            RefreshLicensing();
        }

        /// <summary>
        /// The assignment id is upper-cased before matching, so stored ids match only when kept in
        /// upper case.
        /// </summary>
        public void RemoveLicenseAssignment(string licenseAssignmentId)
        {
            LicenseGroupAssignment assignment = torbetorLicenseRepository.FindEntity<LicenseGroupAssignment>(
                v => v.Id == licenseAssignmentId.ToString().ToUpper()).FirstOrDefault();
            if (assignment != null)
            {
                // We cannot remove LicenseGroupAssignment with leases due FK constraint
                // Make LicenseGroupAssignment not visible for user and seats return by time
                assignment.IsActive = 0;
                torbetorLicenseRepository.CreateOrUpdateEntity(assignment);
                RefreshLicensing();
            }
            else
            {
                throw new Exception("License Group Assignment not found.");
            }
        }

        /// <summary>
        /// Decrypts a license lease string and stores it as a private-server license. It returns
        /// null when that license id is already stored and reactivate is false; otherwise it
        /// returns the stored license.
        /// </summary>
        public LIC_License ImportLicense(string licenseLease, bool oldVaultAlf, bool reactivate)
        {
            // 1. Parse and decrypt lease to license data
            LeasedLicense lease = new LeasedLicense {EncryptedData = licenseLease};
            // A property set without the common section skips both the type and product line
            // checks below.
            Dictionary<string, Dictionary<string, string>> propertySet = lease.GetPropertySet(cryptoService);
            if (propertySet.ContainsKey(LeasedLicense.CommonSection))
            {
                // The type value must be exactly "0"; any other value throws, while a missing type
                // key is allowed.
                if (propertySet[LeasedLicense.CommonSection].ContainsKey(LeasedLicense.CommonLicenseType) &&
                    string.Compare("0", propertySet[LeasedLicense.CommonSection][LeasedLicense.CommonLicenseType]) != 0)
                {
                    throw new Exception("License type should be 'Private License server'");
                }
                
                // License lease can be without product line
                if (!propertySet[LeasedLicense.CommonSection].ContainsKey(LeasedLicense.CommonProductLineGuid))
                {
                    // When the lease has no product line, oldVaultAlf allows filling in
                    // LeasedLicense.VaultProductLineGuid; without it the import is rejected.
                    if (oldVaultAlf)
                    {
                        propertySet[LeasedLicense.CommonSection].Add(LeasedLicense.CommonProductLineGuid,
                            LeasedLicense.VaultProductLineGuid);
                    }
                    else
                    {
                        throw new Exception("No product line information in this license. Try to activate from cloud.");
                    }
                }
            }

            // 2. Create license DB entities and create license in DB
            License license = License.GenerateFromPropertySet(propertySet, session);
            
            // The check and AddLicense run under the static lock, so two concurrent imports of the
            // same lease cannot both see "not found" and store it twice.
            lock (LicenseManagerImportLock)
            {
                License licEntity = torbetorLicenseRepository.FindEntity<License>(v => v.Id == license.Id).FirstOrDefault();
                if (licEntity != null && !reactivate)
                {
                    // Previously this ActivationCode was imported
                    return null;
                }

                // The raw encrypted lease is kept on the entity as it was passed in, and
                // AddLicense is called as a new add, so a default assignment may be created even
                // on reactivate.
                license.EncryptedData = licenseLease;
                AddLicense(license, propertySet);
            }

            // Only a reactivating import starts a licensing refresh; a first-time import does not.
            if (reactivate)
            {
                RefreshLicensing();
            }

            return (LIC_License)license;
        }

        /// <summary>
        /// Returns active assignments tied either directly to this license or to its permission
        /// set, so assignments shared through the permission set are included.
        /// </summary>
        public IList<LIC_GroupLicenseAssignment> FindLicensesAssignmentByLicenseId(string licenseId)
        {
            LIC_License license = dataService.RetrieveLicense(licenseId);
            return torbetorLicenseRepository.FindEntity<LicenseGroupAssignment>(
                    v => v.IsActive == 1 && (v.LicenseId == licenseId || v.PermissionSetId == license.PermissionSetGuid))
                .Select(v => (LIC_GroupLicenseAssignment)v).ToList();
        }

        /// <summary>
        /// A non-empty licenseId takes precedence and selects that one active license; otherwise
        /// every active license with the given permission set is selected.
        /// </summary>
        public FindLicensesByContactResponse GetGroupAssignmentLicenses(string permissionSetId, string licenseId)
        {
            List<License> licenses = null;
            if (!string.IsNullOrEmpty(licenseId))
            {
                licenses = torbetorLicenseRepository.FindLicenses(l => l.IsActive == 1 && l.Id == licenseId.ToString()).ToList();
            }
            else
            {
                licenses = torbetorLicenseRepository.FindLicenses(l => l.IsActive == 1 && l.PermissionSetGuid == permissionSetId.ToString()).ToList();
            }

            // Active leases are grouped by ParentLicenseGUID and counted. Licenses with no active
            // lease get no dictionary entry at all rather than a 0, e.g. leases 3 on A and none on
            // B give only {A: 3}.
            var activeSeatCounts = dataService.RetrieveActiveLeases_ForLicenses(
                DateTime.UtcNow,
                licenses.Select(l => l.Id)).GroupBy(le => le.ParentLicenseGUID,
                (licenseGUID, leases) => new {LicenseId = licenseGUID, LeasesCount = leases.Count()});

            return new FindLicensesByContactResponse
            {
                Licenses = licenses.Select(v => (LIC_License)v).ToList(),
                LicenseLeases = activeSeatCounts.ToDictionary(asc => asc.LicenseId, asc => asc.LeasesCount)
            };
        }

        /// <summary>
        /// Converts each repository permission set to its contract type; no filtering is applied.
        /// </summary>
        public IList<LIC_PermissionSet> GetPermissionSets()
        {
            return torbetorLicenseRepository.GetPermissionSets().Select(v => (LIC_PermissionSet)v).ToList();
        }

        /// <summary>
        /// Lists a group's active assignments with their license or permission set details and
        /// their active lease counts, leaving out assignments whose target no longer has an active
        /// license.
        /// </summary>
        public IList<LIC_GroupLicenseAssignmentExt> GetAssignmentsByGroup(string groupId)
        {
            List<LicenseGroupAssignment> assignments = torbetorLicenseRepository.FindEntity<LicenseGroupAssignment>(a => a.GroupId == groupId && a.IsActive == 1).ToList();
            List<string> licenseGUIDs = new List<string>();
            List<string> permissionSetGUIDs = new List<string>();
            // An assignment with a LicenseId is treated as license-bound even if a PermissionSetId
            // is also set; one with neither contributes to neither list.
            foreach (LicenseGroupAssignment assignment in assignments)
            {
                if (!string.IsNullOrEmpty(assignment.LicenseId))
                {
                    licenseGUIDs.Add(assignment.LicenseId);
                }
                else if (!string.IsNullOrEmpty(assignment.PermissionSetId))
                {
                    permissionSetGUIDs.Add(assignment.PermissionSetId);
                }
            }

            // One query fetches every active license needed, matched either by id or by permission
            // set.
            IList<License> licenses = torbetorLicenseRepository.FindLicenses(l => l.IsActive == 1 && (licenseGUIDs.Contains(l.Id) || permissionSetGUIDs.Contains(l.PermissionSetGuid)));

            // Active leases are counted per assignment id. Assignments with no active lease have
            // no entry and later get LeasesCount 0.
            var activeSeatCounts = dataService.RetrieveActiveLeases_ForLicenseAssignments(
                DateTime.UtcNow,
                assignments.Select(a => a.Id)).GroupBy(le => le.GroupLicenseAssignmentGUID,
                (GroupLicenseAssignmentGUID, leases) => new
                {
                    AssignmentId = GroupLicenseAssignmentGUID,
                    LeasesCount = leases.Count()
                });

            // Drops assignments whose license, or whose permission set, has no active license
            // among those fetched. This is also what guarantees that the First calls in the
            // projection below find a match.
            assignments.RemoveAll(a => !string.IsNullOrEmpty(a.LicenseId) && licenses.FirstOrDefault(l => l.Id == a.LicenseId) == null || 
            !string.IsNullOrEmpty(a.PermissionSetId) && !licenses.Any(l => l.PermissionSetGuid == a.PermissionSetId));

            // PermissionSetName comes from the assignment's own license when license-bound,
            // otherwise from any license sharing the permission set; an assignment with neither id
            // gets null names.
            return assignments.Select(
                a => new LIC_GroupLicenseAssignmentExt
                {
                    AllowBorrow = a.AllowBorrow == 1,
                    AutoLease = a.AutoLease == 1,
                    CreatedAt = a.CreatedAt,
                    CreatedBy = a.CreatedBy,
                    GroupId = a.GroupId,
                    Id = a.Id,
                    LastModifiedAt = a.LastModifiedAt,
                    LastModifiedBy = a.LastModifiedBy,
                    LicenseId = a.LicenseId,
                    PermissionSetGUID = a.PermissionSetId,
                    LicenseActivationCode = string.IsNullOrEmpty(a.LicenseId) ? null : licenses.First(l => l.Id == a.LicenseId).ActivationCode,
                    LicenseSerialNo = a.LicenseSerialNo,
                    PermissionSetName = string.IsNullOrEmpty(a.LicenseId) ? 
                        (string.IsNullOrEmpty(a.PermissionSetId) ? null: licenses.First(l=>l.PermissionSetGuid == a.PermissionSetId).PermissionSet.Name) : 
                        licenses.First(l => l.Id == a.LicenseId).PermissionSet.Name,
                    MaxBorrowDuration = a.MaxBorrowDuration,
                    MaxUserCount = a.MaxUserCount,
                    Active = a.IsActive == 1,
                    Autoname = a.Autoname,
                    EnableRejectNotifications = a.EnableRejectNotifications,
                    EnableWarningNotifications = a.EnableWarningNotifications,
                    LeasesCount = activeSeatCounts.FirstOrDefault(asc => asc.AssignmentId == a.Id) == null ? 0 : activeSeatCounts.FirstOrDefault(asc => asc.AssignmentId == a.Id).LeasesCount,
                    NotificationGroupGuid = a.NotificationGroupGuid,
                    SyncId = a.SyncId
                }).ToList();
        }

        /// <summary>
        /// Validates and saves an assignment, creating it or updating the stored one. The
        /// assignment must target exactly one license or one permission set, stay within available
        /// seats, and name an existing group. The save is followed by a licensing refresh.
        /// </summary>
        public void CreateOrUpdateLicenseGroupAssignment(LIC_GroupLicenseAssignment licenseGroupAssignment)
        {
            LicenseGroupAssignment licenseAssignment = (LicenseGroupAssignment)licenseGroupAssignment;
            if (!string.IsNullOrEmpty(licenseAssignment.LicenseId))
            {
                // A license-bound assignment always has its PermissionSetId cleared, so it is
                // never also matched as a permission-set assignment.
                licenseAssignment.PermissionSetId = string.Empty;
                License license = torbetorLicenseRepository.FindLicensesByIdList(new List<string> { licenseAssignment.LicenseId}).FirstOrDefault();
                if (license == null)
                {
                    throw new ApplicationException("Wrong License Id.");
                }

                {
                    int? maxUserCountNew = licenseGroupAssignment.MaxUserCount;
                    int? maxUserCountByLicense = license.UserCount;
                    // Nullable comparison is false when either side is null, so a null requested
                    // count or a null license UserCount skips the check. For example, UserCount 10
                    // with a request of 12 throws, and a request of 10 passes.
                    if (maxUserCountNew > maxUserCountByLicense && maxUserCountNew.HasValue && maxUserCountByLicense.HasValue)
                    {
                        throw new ApplicationException("Exceeded count of available seats.");
                    }
                }
            }
            else if (!string.IsNullOrEmpty(licenseAssignment.PermissionSetId))
            {
                var licenses = torbetorLicenseRepository.FindLicensesByPermissionSetId(licenseAssignment.PermissionSetId);
                // Seats for a permission set are the sum of its licenses' UserCount, null counted
                // as 0. For example, 5, null and 3 give 8, so a request of 9 throws.
                int licenseSummary = licenses.Sum(l => l.UserCount ?? 0);
                int? maxUserCountNew = licenseGroupAssignment.MaxUserCount;
                if (maxUserCountNew > licenseSummary && maxUserCountNew.HasValue)
                {
                    throw new ApplicationException("Exceeded count of available seats.");
                }
            }
            else
            {
                // An assignment with neither a license id nor a permission set id is rejected
                // before any group lookup.
                throw new ApplicationException("Assignment object id cannot be empty.");
            }

            IDSClient idsClient = idsClientFactory();
            IDSLoginResult loginResult = licenseHelper.AuthorizeSystemUser(idsClient);

            groupsRepository.Init(idsClient, loginResult.User.AccountId);
            // The group must exist in the system account's group list; groups are looked up by Id
            // here, not by name.
            IDSGroup group = groupsRepository.FindAllGroups().FirstOrDefault(v => v.Id == licenseAssignment.GroupId);
            if (group == null)
            {
                throw new ApplicationException("Wrong group Id.");
            }

            // Lets do a check to see if we are updating an existing Assignment
            LicenseGroupAssignment originalAssigment = null;
            if (!string.IsNullOrEmpty(licenseAssignment.Id))
            {
                // An explicit Id wins. Only this lookup can return a record in another group,
                // because the two lookups below also filter on GroupId.
                originalAssigment = torbetorLicenseRepository.FindEntity<LicenseGroupAssignment>(v => v.Id == licenseGroupAssignment.Id).FirstOrDefault();
            }
            else if (!string.IsNullOrEmpty(licenseAssignment.LicenseId))
            {
                originalAssigment = torbetorLicenseRepository.FindEntity<LicenseGroupAssignment>(v => v.LicenseId == licenseGroupAssignment.LicenseId && v.GroupId == licenseGroupAssignment.GroupId).FirstOrDefault();
            }
            else if (!string.IsNullOrEmpty(licenseAssignment.PermissionSetId))
            {
                originalAssigment = torbetorLicenseRepository.FindEntity<LicenseGroupAssignment>(v => v.PermissionSetId == licenseGroupAssignment.PermissionSetGUID && v.GroupId == licenseGroupAssignment.GroupId).FirstOrDefault();
            }

            // When the stored record belongs to a different group, the old assignment is removed
            // through the repository and the request continues as a brand new assignment.
            if (originalAssigment != null && originalAssigment.GroupId != licenseGroupAssignment.GroupId)
            {
                // Looks like we have an update to an existing Assignment Record that's target Group has been changed
                // DXPG must backlevel the original Assignment to force all client to release their seats gracefully
                // the ReleaseUnused method will end up removing the original assginment record for us
                torbetorLicenseRepository.RemoveLicenseAssignment(licenseGroupAssignment.Id);
                
                // This Control must now be treated as a new Assignment Record with no ID
                originalAssigment = null;
            }

            if (originalAssigment == null)
            {
                licenseAssignment.CreatedBy = session.UserId;
                licenseAssignment.CreatedAt = DateTime.UtcNow;
                // Clearing Id on the new-record path lets CreateOrUpdateEntity insert rather than
                // update, even if the caller sent an Id.
                licenseAssignment.Id = null;
            }
            else
            {
                // Updates always keep the stored record's Id, which matters when the record was
                // found by license or permission set rather than by Id.
                licenseAssignment.Id = originalAssigment.Id;
            }

            // Covers updates whose incoming object carries no CreatedBy, so the field is never
            // saved empty.
            if (string.IsNullOrEmpty(licenseAssignment.CreatedBy))
            {
                licenseAssignment.CreatedBy = session.UserId;
            }

            // Modification stamps are set on every save, new or updated, from the session user and
            // the current UTC time.
            licenseAssignment.LastModifiedBy = session.UserId;
            licenseAssignment.LastModifiedAt = DateTime.UtcNow;
            torbetorLicenseRepository.CreateOrUpdateEntity(licenseAssignment);
            RefreshLicensing();
        }

        /// <summary>
        /// Each Retrieve method from here down passes its arguments straight to the data service
        /// and returns its result without filtering or conversion.
        /// </summary>
        public IEnumerable<LIC_LicenseKind> RetrieveLicenseTypes()
        {
            return dataService.RetrieveLicenseTypes();
        }

        public IEnumerable<LIC_License> RetrieveLicenses(string licenseTypeGuid, string accountGuid)
        {
            return dataService.RetrieveLicensesForAccount(licenseTypeGuid, accountGuid);
        }

        public IEnumerable<TLeaseCertificateGroup> RetrieveLeaseCertificateGroups(string accountGuid)
        {
            return dataService.RetrieveLeaseCertificateGroups(accountGuid);
        }

        public IEnumerable<TLicenseUser> RetrieveLicenseUsers()
        {
            return dataService.RetrieveLicenseUsers();
        }

        /// <summary>
        /// The out count is filled by the data service for the given filter, separately from the
        /// returned page of items.
        /// </summary>
        public IEnumerable<AggregatedData> RetrieveAggregatedData(AggregatedDataRequest filter, out int count)
        {
            return dataService.RetrieveAggregatedData(filter, out count);
        }

        public IEnumerable<TLeaseCertificatesReport> RetrieveLeaseCertificatesReport(AggregatedDataRequest filter, out int count)
        {
            return dataService.RetrieveLeaseCertificatesReports(filter, out count);
        }

        public IEnumerable<LeaseCertificatesRealTime> RetrieveLeaseCertificatesRealTime(LeaseCertificatesRealTimeRequest filter, out int count)
        {
            return dataService.RetrieveLeaseCertificatesRealTime(filter, out count);
        }

        public LIC_License RetrieveLicense(string id)
        {
            return dataService.RetrieveLicense(id);
        }

        public IEnumerable<TimeLog> RetrieveTimeLog(AggregatedDataRequest request, out int count)
        {
            return dataService.RetrieveTimeLog(request, out count);
        }

        /// <summary>
        /// Reloads the static Settings, which AddLicense reads to decide whether default
        /// assignments are created automatically.
        /// </summary>
        public void OnSettingsChanged()
        {
            Settings.RefreshSettings();
        }

        #endregion
    }
}
