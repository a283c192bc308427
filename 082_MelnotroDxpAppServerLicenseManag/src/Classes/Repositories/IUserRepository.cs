/*
 * Declares user lookups, either all users or one group's members, and ending a session for a given
 * user identifier.
 */
using System.Collections.Generic;
using Melnotro.DxpAppServer.LicenseManagerUI.ViewModels;

namespace Melnotro.DxpAppServer.LicenseManagerUI.Classes.Repositories
{
    public interface IUserRepository
    {
        IEnumerable<UserViewModel> Users(bool includeSystem = true);
        IEnumerable<UserViewModel> GetUsersInGroup(string groupId);
        void KillUserSession(string userId);
    }
}
