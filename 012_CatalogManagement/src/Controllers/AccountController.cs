/*
 * Serves account pages. LogOut ends the identity provider session, clears the forms authentication
 * cookie and then redirects to the shell's login page.
 */
using System.Web.Mvc;
using System.Web.Security;
using Melnotro.DxpAppServer.Shell.Classes;
using Melnotro.Sdk.DxpAppServer.Web;

namespace CatalogManagement.Controllers
{
    public class AccountController : Controller
    {
        public ActionResult Index()
        {
            return View();
        }

        #region Public Methods and Operators

        [Authorize]
        public ActionResult LogOut()
        {
            IDSUtils.CurrentProvider().Logout();
            FormsAuthentication.SignOut();
            return Redirect(ShellUtils.GetLoginUrl());
        }

        #endregion
    }
}
