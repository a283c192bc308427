/*
 * Describes how a license is assigned to a group: which license and permission set, how many
 * seats, roaming and auto-leasing settings, and notification options. GroupAssignmentViewModel
 * adds a lease count to the same fields.
 */
namespace Melnotro.DxpAppServer.LicenseManagerUI.ViewModels
{
    public class LicenseGroupAssignmentViewModel
    {
        public string Id { get; set; }

        public string LicenseId { get; set; }

        public string LicenseActivationCode { get; set; }

        public string PermissionSetId { get; set; }

        public string PermissionSetName { get; set; }

        public string GroupId { get; set; }

        public string GroupName { get; set; }

        public int SeatsCount { get; set; }

        public bool AllowRoaming { get; set; }

        public bool AutoLeasing { get; set; }

        public int MaxRoamingDuration { get; set; }

        /// <summary>
        /// Unlike AllowRoaming and AutoLeasing, the two notification flags are typed int.
        /// </summary>
        public int EnableWarningNotifications { get; set; }

        public int EnableRejectNotifications { get; set; }

        public string NotificationGroupGuid { get; set; }
    }


    public class GroupAssignmentViewModel : LicenseGroupAssignmentViewModel
    {
        public int LeasesCount { get; set; }
    }
}
