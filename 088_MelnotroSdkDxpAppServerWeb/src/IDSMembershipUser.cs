using System;
using System.Web.Security;

namespace Melnotro.Sdk.DxpAppServer.Web
{
    /// <summary>
    /// An IDS user as a membership user of the application's provider; online while the last login lies within
    /// Membership.UserIsOnlineTimeWindow.
    /// </summary>
    public class IDSMembershipUser : MembershipUser
    {
        public IDSMembershipUser(IDSUser user)
            : base(Membership.Provider.Name, user.UserName, user.UserId, user.Email, null, null, true, false,
                   DateTime.MinValue, user.LastLoginDate, user.LastLoginDate, DateTime.MinValue, DateTime.MinValue)
        {
            User = user;
        }

        public IDSUser User { get; private set; }
    }
}
