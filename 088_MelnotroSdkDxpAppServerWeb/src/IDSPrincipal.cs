using System.Security.Principal;

namespace Melnotro.Sdk.DxpAppServer.Web
{
    /// <summary>
    /// The signed-in user of a request: the forms identity plus the IDS session the forms ticket carries in its
    /// user data ("sessionId|organizationId", written by IDSMembershipProvider).
    /// </summary>
    public class IDSPrincipal : IPrincipal
    {
        private readonly IPrincipal principal;

        public IDSPrincipal(IPrincipal principal, string ticketUserData)
        {
            this.principal = principal;
            var parts = (ticketUserData ?? string.Empty).Split('|');
            SessionID = parts[0];
            OrganizationID = parts.Length > 1 ? parts[1] : string.Empty;
        }

        public string SessionID { get; private set; }

        public string OrganizationID { get; private set; }

        public IIdentity Identity
        {
            get { return principal.Identity; }
        }

        public bool IsInRole(string role)
        {
            return principal.IsInRole(role);
        }

        internal static string ToUserData(string sessionId, string organizationId)
        {
            return sessionId + "|" + organizationId;
        }
    }
}
