/*
 * A group's ID, its user names and its license assignments, each assignment with a lease count.
 */
using System.Collections.Generic;

namespace Melnotro.DxpAppServer.LicenseManagerUI.ViewModels
{
    public class GroupAssignmentsViewModel
    {
        public string GroupId { get; set; }

        public IList<string> UserNames { get; set; }

        public IList<GroupAssignmentViewModel> Assignments { get; set; }
    }
}
