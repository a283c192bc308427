using System;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using System.Web.Http.Controllers;
using System.Web.Security;

namespace Melnotro.Sdk.DxpAppServer.Web
{
    /// <summary>
    /// Lets a request through to an MVC or WebApi controller only with a live IDS session: the forms ticket's
    /// session, or else the "ALU_SID_1" single sign-on cookie (which then signs the user in here too). An ended
    /// session signs the browser out; MVC then sends it to the forms login page, WebApi answers 401.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, Inherited = true, AllowMultiple = true)]
    public class VaultAuthorizeAttribute : System.Web.Mvc.AuthorizeAttribute, System.Web.Http.Filters.IAuthorizationFilter
    {
        protected override bool AuthorizeCore(HttpContextBase httpContext)
        {
            return IsAuthorized(HttpContext.Current);
        }

        public Task<HttpResponseMessage> ExecuteAuthorizationFilterAsync(HttpActionContext actionContext,
            CancellationToken cancellationToken, Func<Task<HttpResponseMessage>> continuation)
        {
            if (actionContext.ActionDescriptor.GetCustomAttributes<System.Web.Http.AllowAnonymousAttribute>().Count > 0
                || actionContext.ControllerContext.ControllerDescriptor.GetCustomAttributes<System.Web.Http.AllowAnonymousAttribute>().Count > 0
                || IsAuthorized(HttpContext.Current))
            {
                return continuation();
            }
            return Task.FromResult(actionContext.Request.CreateResponse(HttpStatusCode.Unauthorized));
        }

        private static bool IsAuthorized(HttpContext context)
        {
            var provider = IDSUtils.CurrentProvider();
            if (context == null || provider == null)
                return false;

            var user = IDSUtils.CurrentUser();
            if (user != null)
            {
                if (provider.ValidateSession(user.SessionID))
                    return true;
                provider.LocalLogout();
                return false;
            }

            var cookie = context.Request.Cookies[IDSMembershipProvider.SessionCookieName];
            if (cookie == null || string.IsNullOrEmpty(cookie.Value))
                return false;
            if (!provider.ValidateUserAndCreateTicket(cookie.Value, false, FormsAuthentication.Timeout))
                return false;

            // The new ticket serves this request too.
            var ticket = FormsAuthentication.Decrypt(context.Response.Cookies[FormsAuthentication.FormsCookieName].Value);
            context.User = new IDSPrincipal(new System.Security.Principal.GenericPrincipal(new FormsIdentity(ticket), new string[0]), ticket.UserData);
            return true;
        }
    }
}
