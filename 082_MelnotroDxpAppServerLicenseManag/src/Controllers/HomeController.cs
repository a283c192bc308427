namespace Melnotro.DxpAppServer.LicenseManagerUI.Controllers
{
    using System;
    using System.Web.Mvc;
    using Shell.Classes.Azure;
    using Shell.Classes.Logging;

    /// <summary>
    /// Home controller
    /// </summary>
    [VaultAuthorize]
    public class HomeController : Controller
    {
        #region "Public"

        /// <summary>
        /// Index action
        /// </summary>
        public ActionResult Index()
        {
            return View("Index");
        }

        #endregion
    }
}
