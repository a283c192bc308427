/*
 * Handles sign-out for the NIS UI. LogoutCloud ends the user's cloud identity session and reports
 * the outcome as JSON, while LogOut ends the local session and redirects to the shell login page.
 * Both actions require VaultAuthorize.
 */
using Melnotro.DxpAppServer.NIS.UI.Classes;
using System.Web.Mvc;
using Melnotro.DxpAppServer.NIS.UI.Models;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.Web;
using Melnotro.DxpAppServer.Shell.Classes;

namespace Melnotro.DxpAppServer.NIS.UI.Controllers
{
    public class AccountController : Controller
    {
        private INisRepository nisRepository;

        /// <summary>
        /// The repository comes from the Unity container that Bootstrapper installs as the MVC
        /// dependency resolver.
        /// </summary>
        public AccountController(INisRepository nisRepository)
        {
            this.nisRepository = nisRepository;
        }

        [VaultAuthorize]
        [HttpPost]
        public JsonResult LogoutCloud()
        {
            try
            {
                string errorMes;
                // With no cloud session on record, nothing is called and the action still reports
                // success. Errors, including a missing IdentityServiceUrlCloud, become success =
                // false with the exception message.
                var cloudSessionId = nisRepository.GetCloudSessionId(out errorMes, IDSUtils.CurrentUser().SessionID);
                if (!string.IsNullOrEmpty(cloudSessionId))
                {
                    var cloudIdsUrl = WebConfigManager.Instance.IdentityServiceUrlCloud;
                    if (string.IsNullOrEmpty(cloudIdsUrl))
                    {
                        throw new System.Exception("IdentityServiceUrlCloud is empty!");
                    }
                    var ids = new IDSClient(cloudIdsUrl);
                    ids.Logout(cloudSessionId);
                }
                return Json(new { success = true, messages = "You have been successfully signed out" }, JsonRequestBehavior.AllowGet);
            }
            catch (System.Exception ex)
            {
                return Json(new { success = false, messages = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }

        [VaultAuthorize]
        public ActionResult LogOut()
        {
            // The identity provider's logout runs before the forms-authentication cookie is
            // cleared.
            IDSUtils.CurrentProvider().Logout();
            System.Web.Security.FormsAuthentication.SignOut();
            return Redirect(ShellUtils.GetLoginUrl());
        }
    }
}
