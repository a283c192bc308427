/*
 * Serves the Index view to requests that pass the VaultAuthorize check; it holds no state and
 * takes no input.
 */
namespace Melnotro.DxpAppServer.LicenseManagerUI.Controllers
{
    using System;
    using System.Web.Mvc;
    using Melnotro.Sdk.DxpAppServer.Web;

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
