/*
 * Logs out through the current IDSUtils provider, clears the forms-authentication sign-in, then
 * redirects the browser to the login URL from ShellUtils.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.Security;
using Melnotro.DxpAppServer.Shell.Classes;
using Melnotro.Sdk.DxpAppServer.Web;

namespace Melnotro.DxpAppServer.ProjectsManagement.Controllers
{
    public class AccountController : Controller
    {
        [VaultAuthorizeAttribute]
        public ActionResult LogOut()
        {
            IDSUtils.CurrentProvider().Logout();
            FormsAuthentication.SignOut();

            return Redirect(ShellUtils.GetLoginUrl());
        }
    }
}
