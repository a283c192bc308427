/*
 * Defines the one contract the licence manager UI works through. It lists local and cloud
 * licences, groups, users and permission sets, and looks up leases and group assignments by
 * identifier. It also declares commands that add, import or remove licences, store cloud
 * credentials, release leases and end user sessions. Everything it returns is a view model or a
 * sequence of them.
 */
using System.Collections.Generic;
using Melnotro.DxpAppServer.LicenseManagerUI.ViewModels;

namespace Melnotro.DxpAppServer.LicenseManagerUI.Classes
{
    public interface ILicenseManager
    {
        IEnumerable<LicenseViewModel> LocalLicenses { get; }
        IEnumerable<LicenseViewModel> CloudLicenses { get; }
        IEnumerable<GroupViewModel> Groups { get; }
        IEnumerable<GroupViewModel> GroupsWithMemberCount { get; }
        /// <summary>
        /// The default of true applies to calls made through this interface; an implementing
        /// class's own default governs direct calls on that class.
        /// </summary>
        IEnumerable<UserViewModel> Users(bool includeSystem = true);
        IEnumerable<PermissionSetViewModel> PermissionSets { get; }
        IEnumerable<LicenseLeaseViewModel> GetActiveLeasesForLicense(string licenseId);
        IEnumerable<LicenseViewModel> GetGroupAssignmentLicenses(string permissionSetId, string licenseId);
        void AddLicenseFromCloud(IList<string> licenseIds);
        void SaveCloudCredentials(string username, string password);
        LicenseGroupAssignmentListViewModel GetLicenseGroupAssignment(string licenseId);
        GroupAssignmentsViewModel GetGroupAssignments(string groupId);
        void CreateOrUpdateLicenseGroupAssignment(LicenseGroupAssignmentViewModel licenseAssignment);
        void ForceReleaseLicenseLease(string licenseleaseId);
        void RemoveLicense(string licenseId);
        void RemoveLicenseAssignment(string licenseAssignmentId);
        void KillSession(string userId);
        LicenseViewModel ImportLicense(string encryptedLeasedLicense);
    }
}
