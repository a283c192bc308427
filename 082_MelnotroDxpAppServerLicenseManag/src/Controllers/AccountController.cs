/*
 * Handles sign-in and sign-out for the license manager through the identity service's membership
 * provider.
 */
using Melnotro.DxpAppServer.Shell.Classes;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer.Web;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using System;

namespace Melnotro.DxpAppServer.LicenseManagerUI.Controllers
{
    public class AccountController : Controller
    {
        public ActionResult Index()
        {
            return View();
        }

        public ActionResult Login()
        {
            //get session id
            var nidCookie = System.Web.HttpContext.Current.Request.Cookies.Get("ALU_SID_1");
            // A non-empty ALU_SID_1 cookie counts as an existing identity session; once the
            // provider validates it and creates the ticket, the user goes straight to Home.
            if (nidCookie != null && !String.IsNullOrEmpty(nidCookie.Value))
            {
                //set authentication cookie
                if ((Membership.Provider as IDSMembershipProvider).ValidateUserAndCreateTicket(nidCookie.Value, false))
                {
                    return RedirectToAction("Index", "Home");
                }
            }

            //redirect to user management
            return Redirect(AppsServerConfigWrapper.Instance.UserManagementUrl.Replace("localhost", System.Web.HttpContext.Current.Request.ServerVariables["SERVER_NAME"]));
        }

        public ActionResult LogOut()
        {
            (Membership.Provider as IDSMembershipProvider).Logout();

            FormsAuthentication.SignOut();
            return Redirect(ShellUtils.GetLoginUrl());
        }
    }
}
