/*
 * Serves the plugin's scripts-and-styles partial view and streams JS, CSS and PNG files embedded
 * in the assembly, choosing the MIME type from the file extension and caching each file's response
 * for a day.
 */
using System;
using System.IO;
using System.Web.Mvc;
using Melnotro.DxpAppServer.VaultExplorer.Plugins.AspectChildren.Models;

namespace Melnotro.DxpAppServer.VaultExplorer.Plugins.AspectChildren.Controllers
{
    public class ResourcesController : Controller
    {
        public PartialViewResult GetScriptsAndStyles()
        {
            return PartialView("_AspectContentScriptsAndStyles");
        }

        [OutputCache(Duration = 86400, VaryByParam = "file")] // cache images for 24 hours
        public ActionResult GetResource(string file)
        {
            string mimeType;

            string fileExtension = string.Empty;
            // The extension is the text after the last dot: "img/a.b.png" gives "png"; with no dot
            // it stays empty and falls to the default case. A null file throws here.
            int i = file.LastIndexOf('.');
            if (i > -1)
            {
                fileExtension = file.Substring(i + 1);
            }

            switch (fileExtension.ToUpperInvariant())
            {
                case ("JS"):
                    mimeType = "text/javascript";
                    break;
                case ("CSS"):
                    mimeType = "text/css";
                    break;
                case ("PNG"):
                    mimeType = "image/png";
                    break;
                default:
                    // MVC treats a null result as an empty response.
                    return null; // not a supported resource type
            }

            try
            {
                using (var stream = GetResourceStream(mimeType, file))
                {
                    // The bytes go straight to the response stream; Content with null text then
                    // only sets the content type.
                    stream.CopyTo(Response.OutputStream);
                }

                return Content(null, mimeType);
            }
            catch
            {
                // Any failure, including a missing resource whose stream comes back null, gives an
                // empty response.
                return null;
            }
        }

        private Stream GetResourceStream(string type, string file) 
        {
            return typeof(ResourcesController).Assembly.GetManifestResourceStream("Melnotro.DxpAppServer.VaultExplorer.Plugins.AspectChildren." + file); 
        }
    }
}
