/*
 * Declares the TORBETOR license management contract. It covers syncing and reading cloud licenses
 * with cloud credentials, finding licenses and group assignments, and listing permission sets. It
 * also covers force-releasing leases, removing licenses and assignments, importing license lease
 * text, and reading analytics data. TORBETORLicenseHelper.SynchronizeLicensesFromFolder calls Init
 * with a logged-in user and a client factory before calling ImportLicense.
 */
using System;
using System.Collections.Generic;
using Melnotro.Sdk.DxpAppServer;
using LicenseManager.Contracts;
using LicenseManager.Contracts.Data;
using LicenseManager.Contracts.Messages;
using LicenseManager.DataService.Models;

namespace LicenseManager.Services.TORBETOR
{
    public interface ILicenseManagementManager
    {
        /// <summary>
        /// The cloud login and password are passed on each call rather than held by the manager.
        /// </summary>
        void SyncCloudLicenses(IList<string> idList, string cloudLogin, string cloudPassword);
        IList<LIC_LicenseLeaseCertificate> GetActiveLeasesForLicense(string licenseId);
        IList<License> FindLicensesByContact(string contactId);
        IList<License> FindLicensesByAccount(string accountId);
        IList<License> GetCloudLicenses(string cloudLogin, string cloudPassword);
        IList<LIC_LicenseLeaseCertificate> GetActiveLeasesFromCloudLicenses(IList<string> idList, string cloudLogin, string cloudPassword);
        IList<LIC_License> FindLicensesByIdList(IList<string> idList);

        IList<LIC_GroupLicenseAssignment> FindLicensesAssignmentByLicenseId(string licenseId);
        FindLicensesByContactResponse GetGroupAssignmentLicenses(string permissionSetId, string licenseId);
        IList<LIC_GroupLicenseAssignmentExt> GetAssignmentsByGroup(string groupId);

        IList<LIC_PermissionSet> GetPermissionSets();
        void ForceReleaseLicenseLease(string licenseLeaseId, string releaseComment);
        void RemoveLicense(string licenseId);
        void RemoveLicenseAssignment(string licenseAssignmentId);

        void CreateOrUpdateLicenseGroupAssignment(LIC_GroupLicenseAssignment licenseGroupAssignment);
        /// <summary>
        /// The folder sync passes reactivate as false and sets oldVaultAlf only for files that name
        /// a Vault product but carry no product line GUID.
        /// </summary>
        LIC_License ImportLicense(string licenseLease, bool oldVaultAlf, bool reactivate);

        void Init(IDSUser session, Func<IDSClient> createIsClientFunc);

        #region Analytics data
	    IEnumerable<LIC_LicenseKind> RetrieveLicenseTypes();
        IEnumerable<LIC_License> RetrieveLicenses(string licenseTypeGuid, string accountGuid);
        IEnumerable<TLeaseCertificateGroup> RetrieveLeaseCertificateGroups(string accountGuid);
        IEnumerable<TLicenseUser> RetrieveLicenseUsers();
	    /// <summary>
	    /// The out count reports the total number of matching records, separate from the sequence
	    /// returned.
	    /// </summary>
	    IEnumerable<AggregatedData> RetrieveAggregatedData(AggregatedDataRequest filter, out int count);
	    IEnumerable<TLeaseCertificatesReport> RetrieveLeaseCertificatesReport(AggregatedDataRequest filter, out int count);
		IEnumerable<LeaseCertificatesRealTime> RetrieveLeaseCertificatesRealTime(LeaseCertificatesRealTimeRequest filter, out int count);
        LIC_License RetrieveLicense(string id);
        IEnumerable<TimeLog> RetrieveTimeLog(AggregatedDataRequest request, out int count);
        #endregion

        void OnSettingsChanged();
    }
}
