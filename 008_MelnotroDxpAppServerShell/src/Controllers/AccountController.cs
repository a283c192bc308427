/*
 * Handles shell sign-in and sign-out against the current IDS provider. The GET login page first
 * lets through an already authenticated user, or a session key carried in a cookie, by redirecting
 * to the shell; otherwise it renders the form. That form's AJAX post validates the credentials and
 * answers with JSON on success or a 400 error otherwise. Logout ends both the IDS session and the
 * forms cookie, then redirects to the login URL rebuilt on the request's host.
 */
using System;
using System.Linq;
using System.Net;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using Melnotro.DxpAppServer.Shell.Classes;
using Melnotro.DxpAppServer.Shell.Classes.ExceptionManagement;
using Melnotro.DxpAppServer.Shell.ViewModels;
using Melnotro.NetConfiguration.Classes;
using Melnotro.VaultCommon.WebAttributes;
using Melnotro.VaultCommon;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.Web;

namespace Melnotro.DxpAppServer.Shell.Controllers
{
    public class AccountController : Controller
    {
        public ActionResult Index()
        {
            return RedirectToAction("Login");
        }

        public JsonResult Status()
        {
            // AllowGet is required for MVC to return JSON in answer to a GET request.
            return Json(new
            {
                authenticated = IDSUtils.CurrentUser() != null,
                serviceUrl = ShellUtils.GetShellUrl(), // need it for redirect when standalone apps logged out
            }, JsonRequestBehavior.AllowGet);
        }

        [DisableClientCacheAttribute]
        [HttpGet]
        public ActionResult Login(string returnUrl)
        {
            if (IDSUtils.CurrentUser() != null)
                return Redirect(ShellUtils.GetShellUrl());

            // Check authentication key
            var cookie = System.Web.HttpContext.Current.Request.Cookies.Get("ALU_SID_1");
            // A non-empty cookie value is passed to the provider as a session key. If the provider
            // accepts it, a forms ticket is created and the user goes to the shell; if not,
            // LocalLogout runs before the form is shown.
            if (cookie != null && !string.IsNullOrEmpty(cookie.Value))
            {
                if (IDSUtils.CurrentProvider().ValidateUserAndCreateTicket(cookie.Value, false, System.Web.Security.FormsAuthentication.Timeout))
                {
                    return Redirect(ShellUtils.GetShellUrl());
                }
                else
                    IDSUtils.CurrentProvider().LocalLogout();
            }

            ViewBag.returnUrl = returnUrl;
            return View("Login");
        }

        [HttpPost]
        [AllowAnonymous]
        [ValidateAntiForgeryToken]
        public JsonResult Login(LoginViewModel model, string returnUrl)
        {
            // An invalid model and credentials the provider rejects both fall through to the
            // single 400 "model state is invalid" error after this block.
            if (ModelState.IsValid)
            {
                try
                {
                    var hostAddress = System.Web.HttpContext.Current.Request.UserHostAddress;
                    NLogHelper.Trace(hostAddress);
                    var mem = IDSUtils.CurrentProvider();
                    // RememberMe defaults to false when it is not posted, and the client address
                    // goes to the provider together with the credentials.
                    if (mem.ValidateUserAndCreateTicket(model.UserName, model.Password, model.RememberMe ?? false, hostAddress, FormsAuthentication.Timeout))
                    {
                        return Json(new
                        {
                            success = true,
                            serviceUrl = ShellUtils.GetShellUrl(), // need it for redirect when standalone apps logged out
                        });
                    }
                }
                catch (Exception ex)
                {
                    // Any provider exception is logged in full detail and surfaced as a 400
                    // carrying only its message.
                    NLog.LogManager.GetCurrentClassLogger().Error(Melnotro.NetConfiguration.Classes.NLogHelper.GetExceptionDetails(ex));
                    throw new MelnotroWebException(HttpStatusCode.BadRequest, ex.Message);
                }
            }

            // If some error occured, we throw 400 exception.
            // For top-level navigation errors are handled in standart way, for ajax request - with client handling script.
            throw new MelnotroWebException(HttpStatusCode.BadRequest, "The model state is invalid");
        }


        [VaultAuthorize]
        public ActionResult LogOut()
        {
            // Both steps run: the IDS logout ends the remote session and SignOut drops the local
            // forms cookie.
            IDSUtils.CurrentProvider().Logout(); //logout from IDS
            FormsAuthentication.SignOut(); //drop cookies localy
            return Redirect(ShellUtils.GetLoginUrl());
        }

        public ActionResult OldBrowser()
        {
            var cookie = base.HttpContext.Request.Cookies["IgnoreOldBrowser"];
            // An "IgnoreOldBrowser" cookie set to "1" skips the browser check; users who pass
            // either way are sent to UI/Index.
            if ((cookie != null && cookie.Value == "1") || ShellUtils.IsBrowserSupported())
            {
                return RedirectToRoute(new
                {
                    action = "Index",
                    controller = "UI",
                });
            }

            return View("OldBrowser");
        }
    }
}
