/*
 * Handles sign-in and sign-out: the index sends visitors to login, which turns their IDS session
 * cookie into a sign-in ticket and opens the Aspect index or shows a login error, while logout
 * ends both sessions before returning to the Aspect index.
 */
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
            return RedirectToAction("Login");
        }

        public ActionResult Login()
        {
            // Signs in with the visitor's own IDS session, the single sign-on cookie a sign-in at the
            // Shell leaves.
            var cookie = System.Web.HttpContext.Current.Request.Cookies[IDSMembershipProvider.SessionCookieName];
            // A missing cookie skips validation entirely; otherwise the provider checks the value
            // and creates a ticket with a 30-day lifetime.
            if (cookie != null && IDSUtils.CurrentProvider().ValidateUserAndCreateTicket(cookie.Value, true, TimeSpan.FromDays(30)))
            {
                return RedirectToAction("Index", "Aspect");
            }
            return View("LoginError");
        }        

        public ActionResult LogOut()
        {
            // Ends the IDS session first, then clears the forms sign-in, so neither session
            // remains.
            IDSUtils.CurrentProvider().Logout();
            FormsAuthentication.SignOut();
            return RedirectToRoute(new { controller = "Aspect", action = "Index" });
        }
    }
}
