/*
 * Wrapper carrying one GroupAssignmentsViewModel as the response's Assignments.
 */
namespace Melnotro.DxpAppServer.LicenseManagerUI.ViewModels
{
    public class GetGroupAssignmentsResponse
    {
        public GroupAssignmentsViewModel Assignments { get; set; }

        public GetGroupAssignmentsResponse()
        {
        }
    }
}
