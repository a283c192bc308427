/*
 * Logs the user out of the membership provider and forms authentication, then redirects to the
 * shell's login URL.
 */
using System.Web.Mvc;
using System.Web.Security;
using Melnotro.Sdk.DxpAppServer.Web;
using Melnotro.DxpAppServer.Shell.Classes;

namespace VaultExplorer.Controllers
{
    public class AccountController : Controller
    {
        [VaultAuthorizeAttribute]
        public ActionResult LogOut()
        {
            (Membership.Provider as IDSMembershipProvider).Logout();

            FormsAuthentication.SignOut();
            return Redirect(ShellUtils.GetLoginUrl());
        }
    }
}
