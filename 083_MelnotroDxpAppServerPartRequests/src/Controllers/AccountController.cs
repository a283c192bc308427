/*
 * Ends the user's session with the identity provider and with forms authentication, then redirects
 * to the shell login page.
 */
using System.Web.Mvc;
using System.Web.Security;

using Melnotro.DxpAppServer.Shell.Classes;
using Melnotro.Sdk.DxpAppServer.Web;

namespace Melnotro.DxpAppServer.PartRequestsManagement.Controllers
{
    public class AccountController : Controller
    {
        [VaultAuthorize]
        public ActionResult LogOut()
        {
            // The provider logout runs before the forms cookie is cleared, while the current user
            // can still be found.
            IDSUtils.CurrentProvider().Logout();
            FormsAuthentication.SignOut();
            return Redirect(ShellUtils.GetLoginUrl());
        }
    }
}
