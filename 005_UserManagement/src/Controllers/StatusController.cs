/*
 * Shows the status page and sends a service's log as a zip file, built in memory by Utils and
 * named after the service. It runs behind the CheckBrowser, CheckIsAdmin and Authorize filters.
 */
using System;
using System.IO;
using System.Web;
using Melnotro.DxpAppServer.Shell.Filters;
using System.Web.Mvc;
using UserManagement.Classes;

namespace UserManagement.Controllers
{
    [CheckBrowser]
    [CheckIsAdmin]
    [Authorize]
    public class StatusController : Controller
    {
        public ActionResult Index ()
        {
            return View("Index");
        }

        public ActionResult DownloadLog (string serviceName)
        {
            using (var memStream = new MemoryStream())
            {
                Utils.GetServiceLogZipStream(memStream, serviceName);
                
                // The bytes are copied out before the using block disposes the stream, and
                // serviceName "X" yields the download name "X.zip".
                var result = memStream.ToArray();
                var mimeType = "application/zip";

                return File(result, mimeType, serviceName + ".zip");
            } 
        }
    }
}
