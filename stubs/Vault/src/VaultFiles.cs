// Stand-in for the Vault server's file store: released revision data under <DataPath>/Vault/ItemRevisions/<revision
// GUID>/ and uploaded images under <DataPath>/Vault/Images/ (the folders the sync agent's Vault provider (079) keeps),
// and the addresses they are downloaded from: <vault>/Services/Download?RevisionGUID=<GUID> (one file as it is,
// several as a zip) and <vault>/Services/Images/<key>.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Web;
using Melnotro.NetConfiguration.Classes;

namespace StandIns.Vault
{
    internal static class VaultFiles
    {
        private static string RevisionFolder(string revisionGuid)
        {
            return AppsServerConfigWrapper.Instance.GetDataPath("Vault", "ItemRevisions", (revisionGuid ?? "").ToUpperInvariant());
        }

        private static string ImageFile(string key)
        {
            string name = Path.GetFileName(key ?? "");
            if (string.IsNullOrEmpty(name))
            {
                throw new ArgumentException("No image key.");
            }
            return AppsServerConfigWrapper.Instance.GetDataPath("Vault", "Images", name);
        }

        /// <summary>The address of the Vault's Services/ on this request's host.</summary>
        private static string BaseUrl
        {
            get
            {
                HttpRequest request = HttpContext.Current.Request;
                return request.Url.GetLeftPart(UriPartial.Authority) + request.ApplicationPath.TrimEnd('/') + "/Services/";
            }
        }

        public static string RevisionUrl(string revisionGuid)
        {
            string folder = RevisionFolder(revisionGuid);
            return Directory.Exists(folder) && Directory.EnumerateFiles(folder, "*", SearchOption.AllDirectories).Any()
                ? BaseUrl + "Download?RevisionGUID=" + HttpUtility.UrlEncode(revisionGuid.ToUpperInvariant())
                : null;
        }

        public static string ImageUrl(string key)
        {
            return File.Exists(ImageFile(key)) ? BaseUrl + "Images/" + Uri.EscapeDataString(Path.GetFileName(key)) : null;
        }

        /// <summary>A revision's data become the given files (path relative to its folder, content).</summary>
        public static void StoreRevisionData(string revisionGuid, IEnumerable<KeyValuePair<string, byte[]>> files)
        {
            string folder = RevisionFolder(revisionGuid);
            DeleteRevisionData(revisionGuid);
            foreach (KeyValuePair<string, byte[]> file in files)
            {
                string path = Path.GetFullPath(Path.Combine(folder, file.Key));
                if (!path.StartsWith(Path.GetFullPath(folder) + Path.DirectorySeparatorChar))
                {
                    throw new ArgumentException("A data file outside the revision's folder: " + file.Key);
                }
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                File.WriteAllBytes(path, file.Value);
            }
        }

        public static void DeleteRevisionData(string revisionGuid)
        {
            string folder = RevisionFolder(revisionGuid);
            if (Directory.Exists(folder))
            {
                Directory.Delete(folder, true);
            }
        }

        public static void SaveImage(string key, Stream content)
        {
            string path = ImageFile(key);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (FileStream file = File.Create(path))
            {
                content.CopyTo(file);
            }
        }

        public static void SendRevisionData(HttpResponse response, string revisionGuid)
        {
            string folder = RevisionFolder(revisionGuid);
            string[] files = Directory.Exists(folder) ? Directory.GetFiles(folder, "*", SearchOption.AllDirectories) : new string[0];
            if (files.Length == 0)
            {
                response.StatusCode = 404;
                return;
            }
            response.ContentType = "application/octet-stream";
            if (files.Length == 1)
            {
                response.AddHeader("Content-Disposition", "attachment; filename=\"" + Path.GetFileName(files[0]) + "\"");
                response.WriteFile(files[0]);
                return;
            }
            response.AddHeader("Content-Disposition", "attachment; filename=\"" + revisionGuid + ".zip\"");
            using (var buffer = new MemoryStream())
            {
                using (var zip = new ZipArchive(buffer, ZipArchiveMode.Create, true))
                {
                    foreach (string file in files)
                    {
                        zip.CreateEntryFromFile(file, file.Substring(folder.Length + 1).Replace('\\', '/'));
                    }
                }
                buffer.WriteTo(response.OutputStream);
            }
        }

        public static void SendImage(HttpResponse response, string key)
        {
            string path = ImageFile(key);
            if (!File.Exists(path))
            {
                response.StatusCode = 404;
                return;
            }
            response.ContentType = MimeMapping.GetMimeMapping(path);
            response.WriteFile(path);
        }
    }
}
