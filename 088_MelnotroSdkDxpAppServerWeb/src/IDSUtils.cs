using System.Web;
using System.Web.Security;

namespace Melnotro.Sdk.DxpAppServer.Web
{
    public static class IDSUtils
    {
        /// <summary>
        /// The signed-in user of the current request, or null. A forms principal the application did not wrap yet
        /// is read from its ticket.
        /// </summary>
        public static IDSPrincipal CurrentUser()
        {
            var context = HttpContext.Current;
            if (context == null || context.User == null)
                return null;
            if (context.User is IDSPrincipal principal)
                return principal;
            if (context.User.Identity.IsAuthenticated && context.User.Identity is FormsIdentity identity)
                return new IDSPrincipal(context.User, identity.Ticket.UserData);
            return null;
        }

        /// <summary>The application's membership provider (Web.config's membership section).</summary>
        public static IDSMembershipProvider CurrentProvider()
        {
            return Membership.Provider as IDSMembershipProvider;
        }
    }
}
