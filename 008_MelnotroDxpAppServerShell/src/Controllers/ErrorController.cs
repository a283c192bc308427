using System;
using System.Net;
using System.Web;
using System.Web.Mvc;
using Melnotro.DxpAppServer.Shell.ViewModels;

namespace Melnotro.DxpAppServer.Shell.Controllers
{
    /// <summary>
    /// Final error page, reached through ShellUtils.ExceptionHandling.
    /// </summary>
    public class ErrorController : Controller
    {
        public ActionResult Index(int statusCode, string fullMessage, string shortMessage, bool isAjaxRequet)
        {
            Response.StatusCode = statusCode;
            // Without this, IIS may replace the body with its own error page for this status.
            Response.TrySkipIisCustomErrors = true; // https://docs.microsoft.com/en-us/iis/configuration/system.webserver/httperrors/#005

            // If request was not by Ajax, we show error page
            if (!isAjaxRequet)
            {
                var model = new ErrorViewModel
                {
                    HttpStatusCode = statusCode,
                    ErrorMessage = fullMessage,
                };
                // Rendered as a partial, so the shell layout is not used, in case the layout
                // itself failed.
                return PartialView("Index", model);
            }
            
            // Server-side ajax handler just outputs message and status code set before, and then this message is shown by popup with a client-side script
            return Content(shortMessage, "text/plain");
        }
    }
}
