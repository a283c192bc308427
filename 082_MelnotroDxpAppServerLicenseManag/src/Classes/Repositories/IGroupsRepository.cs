/*
 * Declares two group queries, each returning a materialised list of group view models rather than
 * a lazy sequence.
 */
using System.Collections.Generic;
using Melnotro.DxpAppServer.LicenseManagerUI.ViewModels;

namespace Melnotro.DxpAppServer.LicenseManagerUI.Classes.Repositories
{
    public interface IGroupsRepository
    {
        IList<GroupViewModel> FindAllGroups();
        IList<GroupViewModel> FindAllGroupsWithCounters();
    }
}
