/*
 * Group assignments of a license, together with the groups that can be chosen for them.
 */
using System.Collections.Generic;

namespace Melnotro.DxpAppServer.LicenseManagerUI.ViewModels
{
    public class LicenseGroupAssignmentListViewModel
    {
        public IList<LicenseGroupAssignmentViewModel> AssignmentList { get; set; }

        public IList<GroupViewModel> Groups { get; set; }
    }
}
