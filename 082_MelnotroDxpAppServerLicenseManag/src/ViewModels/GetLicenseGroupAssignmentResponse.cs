/*
 * Wrapper whose Assignments holds a license's group assignment list view model.
 */
namespace Melnotro.DxpAppServer.LicenseManagerUI.ViewModels
{
    public class GetLicenseGroupAssignmentResponse
    {
        public LicenseGroupAssignmentListViewModel Assignments { get; set; }

        public GetLicenseGroupAssignmentResponse()
        {
        }
    }
}
