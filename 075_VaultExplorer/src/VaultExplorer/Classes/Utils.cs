/*
 * DownloadChildRevisions finds a revision's child links and downloads each child, using
 * UrlReplaceLocalhost to fix up localhost URLs first. It packs the downloads into one zip archive
 * written to the caller's stream. The static strings describe the "Shared with me" folder.
 */
using System.IO;
using System.Net;
using Melnotro.Sdk.DxpAppServer;
using Ionic.Zip;
using VaultExplorer.Models;

namespace VaultExplorer.Classes
{
    public static class Utils
    {
        public static readonly string SharedWithMeFolderImageName = "861DF1C7-58E5-4615-802A-9BAEDDA38FAA";
        public static readonly string SharedWithMeFolderHrid = "Shared with me";
        public static readonly string SharedWithMeFolderDescription = "[No Description]";

        public static void DownloadChildRevisions(Stream stream, IVaultRepository repository, string revisionGuid)
        {
            // Single quotes are doubled so the GUID stays inside the quoted filter literal; null
            // formats as empty, giving "ParentItemRevisionGUID = ''".
            var safeRevisionGuid = revisionGuid == null ? null : revisionGuid.Replace("'", "''");
            var links = repository.GetItemRevisionLinks(string.Format("ParentItemRevisionGUID = '{0}'", safeRevisionGuid));
            var client = new WebClient();
            using (var zip = new ZipFile())
            {
                foreach (var revisionLink in links)
                {
                    var relativeUrl = repository.GetItemRevisionDownloadUrl(revisionLink.ChildItemRevisionGUID);
                    var url = UrlReplaceLocalhost(relativeUrl);
                    var file = client.DownloadData(url);
                    // HRID "A-1" becomes entry "A-1.zip", and an empty HRID gets a random GUID
                    // name. The archive reaches the stream only after every download succeeds.
                    var name = string.IsNullOrEmpty(revisionLink.HRID) ? System.Guid.NewGuid().ToString() : revisionLink.HRID;
                    zip.AddEntry(name + ".zip", file);
                }
                zip.Save(stream);
            }
        }

        public static string UrlReplaceLocalhost(string url)
        {
            var urlBuilder = new System.UriBuilder(url);
            if (urlBuilder.Host.ToUpper().Contains("LOCALHOST"))
            {
                urlBuilder.Host = System.Net.Dns.GetHostName();
            }
            return urlBuilder.Uri.ToString();
        }
    }
}
