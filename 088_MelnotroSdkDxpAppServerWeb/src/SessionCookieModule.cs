using System.Security.Principal;
using System.Web;
using System.Web.Security;

namespace Melnotro.Sdk.DxpAppServer.Web
{
    /// <summary>
    /// A sign-in at the Shell serves every UI: a request that brings no forms ticket of this application but the
    /// "ALU_SID_1" session cookie of a live IDS session is signed in with it (the ticket is written for the next
    /// requests), so [Authorize] lets it through as [VaultAuthorize] does.
    /// </summary>
    public class SessionCookieModule : IHttpModule
    {
        public void Init(HttpApplication application)
        {
            application.AuthenticateRequest += (sender, e) =>
            {
                var context = application.Context;
                var cookie = context.Request.Cookies[IDSMembershipProvider.SessionCookieName];
                if (cookie == null || string.IsNullOrEmpty(cookie.Value) || context.User != null && context.User.Identity.IsAuthenticated)
                    return;
                var provider = IDSUtils.CurrentProvider();
                if (provider == null || !provider.ValidateUserAndCreateTicket(cookie.Value, false, FormsAuthentication.Timeout))
                    return;
                var ticket = FormsAuthentication.Decrypt(context.Response.Cookies[FormsAuthentication.FormsCookieName].Value);
                context.User = new GenericPrincipal(new FormsIdentity(ticket), new string[0]);
            };
        }

        public void Dispose()
        {
        }
    }
}
