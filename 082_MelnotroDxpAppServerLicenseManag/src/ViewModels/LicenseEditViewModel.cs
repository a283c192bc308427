/*
 * Pairs a license with its list of group assignments for editing.
 */
namespace Melnotro.DxpAppServer.LicenseManagerUI.ViewModels
{
    public class LicenseEditViewModel
    {
        public LicenseViewModel License { get; set; }

        public LicenseGroupAssignmentListViewModel AssignmentList { get; set; }
    }
}
