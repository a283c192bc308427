/*
 * Exposes the LDAP synchronization service's status, start and task validation as MVC actions. The
 * constructor builds a connector from the configured synchronization URL, and every action works
 * through its Communicator. Status and Start both read Progress, a fraction that Start treats as a
 * run in progress when it lies strictly between 0 and 1.
 */
using System;
using System.Web.Http;
using System.Web.Mvc;
using Melnotro.NetConfiguration.Classes;
using Melnotro.VaultCommon.WebAttributes;
using UserManagement.Classes.LdapSyncConnector;
using UserManagement.ViewModels;

namespace UserManagement.Controllers
{
    public class LdapSyncController : Controller
    {
        private readonly LdapSyncConnector ldapSyncConnector; 

        public LdapSyncController()
        {
            ldapSyncConnector = new LdapSyncConnector(AppsServerConfigWrapper.Instance.LDAPSynchronizationURL);
        }

        [DisableClientCache]
        public JsonResult Status()
        {
            var status = ldapSyncConnector.Communicator.GetStatus();
            // progress becomes a percentage with two decimals, e.g. 0.45678 gives 45.68. busy is
            // true for any Progress below 1, including 0.
            return Json(new
            {
                message = status.LastStartDate.ToShortDateString() + " " + status.LastStartDate.ToLongTimeString(),
                progress = Math.Round(status.Progress*100,2),
                busy = status.Progress < 1
            }, JsonRequestBehavior.AllowGet);
        }

        public ContentResult Start()
        {
            ILdapSyncCommunicator communicator = ldapSyncConnector.Communicator;
            SynchronizationStatus status = communicator.GetStatus();
            // A run that is already under way makes this return OK without starting another, so a
            // repeated request does not trigger a second start.
            if (status.Progress > 0 && status.Progress < 1)
            {
                return Content("OK");
            }

            string errorMesage;
            if (!communicator.StartImmediate(out errorMesage))
            {
                // A failed start surfaces as an exception carrying the communicator's message, not
                // as a non-OK response body.
                throw new Exception(errorMesage);
            }

            return Content("OK");
        }

        [System.Web.Mvc.HttpPost]
        public JsonResult Validate([FromBody] LdapGroupViewModel model)
        {
            var task = LdapGroupViewModel.ToLdapUrlToGroup(model);
            var result = ldapSyncConnector.Communicator.ValidateTask(task);
            return Json(result);
        }
    
    }
}
