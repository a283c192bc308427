/*
 * Downloads each URL in the "Services" config section into WebResponses\<key>.html in the work
 * directory and adds the saved file. Entries without an http prefix are logged and skipped. A
 * failed download is logged and the loop continues with the next service.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;

using Melnotro.NetConfiguration.Classes;


namespace Melnotro.DxpAppServer.StatusReport.Classes.Collectors
{
    public class WebResponses : Collector
    {
        /// <summary>
        /// Inside this class, the name Path refers to this string field rather than System.IO.Path.
        /// </summary>
        protected readonly string Path = "WebResponses";

        public override void Prepare()
        {
            base.Prepare();
            ProcessRequest();
        }

        public override string PathInArchive()
        {
            return Path;
        }

        protected override string CollectorName()
        {
            return "Html services response";
        }

        private void ProcessRequest()
        {
            var client = new WebClient();

            // ToDictionary throws if the section holds duplicate keys.
            var services = AppsServerConfigWrapper.Instance.GetConfigSectionValues("Services").ToDictionary(m => m.Key, m => m.Value);
            foreach (var service in services)
            {
                try
                {

                    if (!CorrectUrl(service.Value))
                    {
                        NLogHelper.Info(string.Format("Service has wrong url {0}: {1}", service.Key, service.Value));
                        continue;
                    }
                    // For example, the key "Auth" gives "WebResponses\Auth.html" under the
                    // temporary log directory.
                    var fullPath = GetWorkPath(Path + string.Format(@"\{0}.html", service.Key));
                    client.DownloadFile(service.Value, fullPath);
                    CheckAndAddToList(fullPath);
                }
                catch (Exception ex)
                {
                    NLogHelper.Error(string.Format("Error access to {0}: {1} with error {2}", service.Key, service.Value, ex.ToString()), ex);
                }
            }
        }

        private bool CorrectUrl(string srcUrl)
        {
            // The check ignores case and accepts both http and https URLs. A null value would
            // throw here and be logged by the caller's catch.
            return srcUrl.ToLower().StartsWith("http");
        }
    }
}
