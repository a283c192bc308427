/*
 * Serves files embedded in the assembly. GetResource picks a MIME type from the file extension and
 * copies the resource stream from BundleManager into the response, while Paginator returns the
 * shared pagination partial.
 */
using System;
using System.IO;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Melnotro.DxpAppServer.Shell.Classes.Bundles;

namespace Melnotro.DxpAppServer.Shell.Controllers
{
    public class ResourcesController : Controller
    {
        /// <summary>
        /// Cached on the server for 86,400 seconds (one day), separately for each file and
        /// embeddedLocation pair.
        /// </summary>
        [OutputCache(Duration = 24*60*60, VaryByParam = "file;embeddedLocation", Location = OutputCacheLocation.Server)] //Cache embedded resources
        public ActionResult GetResource(string file, EmbeddedLocation embeddedLocation)
        {
            string mimetype;
            string extension = string.Empty;
            // The extension is whatever follows the last dot, compared case-insensitively, so
            // "lib/app.min.JS" gives "JS". A name with no dot gives an empty extension, which
            // falls to the default case.
            int dotPosition = file.LastIndexOf('.');
            if (dotPosition > -1)
            {
                extension = file.Substring(dotPosition + 1);
            }
            switch (extension.ToUpperInvariant())
            {
                case "JS":
                    mimetype = "text/javascript";
                    break;
                case "CSS":
                    mimetype = "text/css";
                    break;
                case "PNG":
                    mimetype = "image/png";
                    break;
                case "JPG":
                    mimetype = "image/jpeg";
                    break;
                case "GIF":
                    mimetype = "image/gif";
                    break;
                case "EOT":
                case "TTF":
                case "WOFF":
                    mimetype = " font/opentype";
                    break;
                default:
                    // Unsupported types return null, which MVC treats as an empty result.
                    return null;
            }

            // Output embedded resource in the response stream
            using (Stream stream = BundleManager.GetResourceStream(embeddedLocation, file))
            {
                if (stream == null) return null;
                stream.CopyTo(Response.OutputStream);
            }
            // The body is already written, so Content with null text only sets the response
            // content type.
            return Content(null, mimetype);
        }

        public ActionResult Paginator()
        {
            return View("~/Views/Shared/_Pagination.cshtml");
        }

    }
}
