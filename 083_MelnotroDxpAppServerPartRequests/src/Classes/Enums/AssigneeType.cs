/*
 * Numbered kinds of assignee a task can have: user, role or approval group.
 */
namespace Melnotro.DxpAppServer.PartRequestsManagement.Classes.Enums
{
    public enum AssigneeType : int
    {
        User = 0,
        Role = 1,
        ApprovalGroup = 2
    }
}
