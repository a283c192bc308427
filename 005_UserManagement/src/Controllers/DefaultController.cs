/*
 * Sends requests for the module's default page back to the shell's URL.
 */
using System.Web.Mvc;
using Melnotro.DxpAppServer.Shell.Classes;

namespace UserManagement.Controllers
{
    public class DefaultController : Controller
    {

        public ActionResult Index()
        {
            return Redirect(ShellUtils.GetShellUrl());
        }
    }
}
