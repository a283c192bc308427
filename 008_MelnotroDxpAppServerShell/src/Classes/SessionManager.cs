/*
 * Caches the IDS login result in the ASP.NET session and reloads it through ShellUtils in three
 * cases: when it is absent, when no user is current, or when its SessionId no longer matches the
 * current user's. A new login therefore replaces the cached result.
 */
using System.Web;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.Web;

namespace Melnotro.DxpAppServer.Shell.Classes
{
    public static class SessionManager
    {
        public static IDSLoginResult IdsLoginResult
        {
            get
            {
                const string SessionKey = "Shell_IdsLoginResult";
                var loginResult = HttpContext.Current.Session[SessionKey] as IDSLoginResult;

                // A null reload result is stored as well, so the next read tries the reload again.
                if (loginResult == null)
                {
                    loginResult = ShellUtils.GetIdsLoginResultForCurrentUser();
                    HttpContext.Current.Session[SessionKey] = loginResult;
                }
                else if (IDSUtils.CurrentUser() == null || loginResult.SessionId != IDSUtils.CurrentUser().SessionID)
                {
                    loginResult = ShellUtils.GetIdsLoginResultForCurrentUser();
                    HttpContext.Current.Session[SessionKey] = loginResult;
                }

                return loginResult;
            }
            set
            {
                // This setter must use the same key as the getter's constant.
                HttpContext.Current.Session["Shell_IdsLoginResult"] = value;
            }
        }

    }
}
