/*
 * Declares licence-side data access: licence and cloud licence listings, permission sets, a
 * licence's active leases, and group assignments looked up by licence or by group, plus the
 * licence commands. Many members mirror ILicenseManager's licence members, though some differ in
 * name or result shape; assignments by group, for example, come back here as a plain list.
 */
using System.Collections.Generic;
using Melnotro.DxpAppServer.LicenseManagerUI.ViewModels;

namespace Melnotro.DxpAppServer.LicenseManagerUI.Classes.Repositories
{
    public interface IEVSLicenseRepository
    {
        IEnumerable<LicenseViewModel> Licenses { get; }
        IEnumerable<LicenseViewModel> CloudLicenses { get; }
        IEnumerable<PermissionSetViewModel> PermissionSets { get; }
        void AddLicenseFromCloud(IList<string> licenseIds);
        void SaveCloudCredentials(string username, string password);
        IEnumerable<LicenseLeaseViewModel> GetActiveLeasesForLicense(string licenseId);
        LicenseGroupAssignmentListViewModel FindLicensesAssignmentByLicenseId(string licenseId);
        IList<GroupAssignmentViewModel> GetAssignmentsByGroup(string groupId);
        IEnumerable<LicenseViewModel> GetGroupAssignmentLicenses(string permissionSetId, string licenseId);
        void CreateOrUpdateLicenseGroupAssignment(LicenseGroupAssignmentViewModel licenseAssignment);
        void ForceReleaseLicenseLease(string licenseleaseId);
        void RemoveLicense(string licenseId);
        void RemoveLicenseAssignment(string licenseAssignmentId);
        LicenseViewModel ImportLicense(string ecryptedLeasedLicense);
    }
}
