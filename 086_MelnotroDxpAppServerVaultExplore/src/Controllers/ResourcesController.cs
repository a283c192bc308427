/*
 * Serves JavaScript, CSS and PNG files embedded in this assembly and renders the partial that
 * refers to them. GetResource picks a content type from the file extension, copies the manifest
 * resource into the response, and output-caches the result for a day per file name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Web.Mvc;

namespace Melnotro.DxpAppServer.VaultExplorer.Plugins.AspectLifecycle.Controllers
{    
    public class ResourcesController : Controller
    {
        public PartialViewResult GetScriptsAndStyles()
        {
            return PartialView("_AspectLifecycleScriptsAndStyles");
        }

        [OutputCache(Duration = 86400, VaryByParam = "file")]
        public ActionResult GetResource(string file)
        {            
            // Get type
            var type = string.Empty;
            // Text after the last dot is the extension, e.g. "a.min.js" gives "js"; a name with no
            // dot gets an empty type and falls to default, and a null file throws here.
            var ix = file.LastIndexOf('.');
            if (ix > -1)
            {
                type = file.Substring(ix + 1);
            }            
            
            var contentType = string.Empty;
            switch (type.ToUpperInvariant())
            {
                case "JS":
                    contentType = "text/javascript";
                    break;
                case "CSS":
                    contentType = "text/css";
                    break;
                case "PNG":
                    contentType = "image/png"; 
                    break;
                default:
                    // Any other extension returns null, which MVC treats as an empty result.
                    return null;
            }

            try
            {
                using (var fileStream = GetResourceStream(contentType, file))
                {
                    fileStream.CopyTo(Response.OutputStream);
                }
                // The body is already in the output stream; Content with null only sets the
                // content type.
                return Content(null, contentType);
            }
            catch { }
            // Any failure, including a missing resource whose null stream makes CopyTo throw, ends
            // here with an empty result.
            return null;
        }

        private Stream GetResourceStream(string type, string file)
        {
            // The resource name is the namespace prefix plus the requested name, so files in
            // folders must be requested in manifest form with dots; the type argument is not used.
            var fileStream = this.GetType().Assembly.GetManifestResourceStream("Melnotro.DxpAppServer.VaultExplorer.Plugins.AspectLifecycle." + file);
            return fileStream;
        }
    }
}
