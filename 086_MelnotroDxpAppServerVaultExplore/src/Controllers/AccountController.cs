using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.Web;

namespace Melnotro.DxpAppServer.VaultExplorer.Plugins.AspectLifecycle.Controllers
{
    public class AccountController : Controller
    {        
        public ActionResult Index()
        {
            // Index only forwards to Login.
            return RedirectToAction("Login");
        }

        public ActionResult Login()
        {
            if (IDSUtils.CurrentProvider().ValidateUserAndCreateTicket("admin", "admin", true, System.Web.HttpContext.Current.Request.UserHostAddress, TimeSpan.FromDays(30)))
            {
                return RedirectToAction("Index", "Aspect");
            }
            return View("LoginError");
        }        

        /// <summary>
        /// Ends both the provider session and the forms authentication cookie before returning to
        /// the Aspect index.
        /// </summary>
        public ActionResult LogOut()
        {
            IDSUtils.CurrentProvider().Logout();
            FormsAuthentication.SignOut();
            return RedirectToRoute(new { controller = "Aspect", action = "Index" });
        }
    }
}
