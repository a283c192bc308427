/*
 * Implements the file storage over an S3 bucket, with every storage path mapped to an object key
 * under an optional root prefix. A folder is a key prefix ending in '/', marked by an empty object
 * at that key. Folder operations page through all keys under the prefix with ListKeys. File
 * operations address the single key that GetFileKey builds.
 */
using System.Configuration;
using System.IO;
using System.Linq;
using Amazon.S3;
using Amazon.S3.Model;

namespace Melnotro.Synchronization.FileStorage
{
    /// <summary>
    /// Keeps the storage paths as object keys of an Amazon S3 bucket: appSettings "AmazonS3Bucket" names the bucket
    /// (optionally "bucket/prefix"); region and credentials come from the AWS SDK's own settings (appSettings
    /// AWSRegion, AWSProfileName, AWSAccessKey/AWSSecretKey, or the environment). A folder is a key prefix.
    /// </summary>
    public sealed class AmazonS3Storage : BaseFileStorage
    {
        private readonly IAmazonS3 client;
        private readonly string bucketName;
        private readonly string rootPrefix;

        public AmazonS3Storage()
        {
            // Slashes are trimmed from both ends. For example, "/bucket/prefix/" gives bucketName
            // "bucket" and rootPrefix "prefix/", while "bucket" gives rootPrefix "".
            var bucket = (ConfigurationManager.AppSettings["AmazonS3Bucket"] ?? "").Trim('/');
            if (bucket.Length == 0)
                throw new SyncException("Setting 'AmazonS3Bucket' not defined.");
            var slash = bucket.IndexOf('/');
            bucketName = slash < 0 ? bucket : bucket.Substring(0, slash);
            rootPrefix = slash < 0 ? "" : bucket.Substring(slash + 1) + "/";
            // The parameterless client takes its region and credentials from the SDK's own
            // configuration chain.
            client = new AmazonS3Client();
        }

        public override void CreateFolder(string storagePath)
        {
            // The empty object at the "…/" key is the folder marker.
            client.PutObject(new PutObjectRequest { BucketName = bucketName, Key = GetFolderKey(storagePath), ContentBody = "" });
        }

        public override void DeleteFolder(string storagePath)
        {
            // Deletes every key under the prefix, the marker included, with one request per key.
            foreach (var key in ListKeys(GetFolderKey(storagePath)))
                client.DeleteObject(bucketName, key);
        }

        public override void EmptyFolder(string storagePath)
        {
            var folderKey = GetFolderKey(storagePath);
            // Keeps the marker, so the folder itself still exists afterwards.
            foreach (var key in ListKeys(folderKey).Where(key => key != folderKey))
                client.DeleteObject(bucketName, key);
        }

        public override bool FolderExists(string storagePath)
        {
            // Any key under the prefix counts, so a folder holding files but no marker also
            // exists.
            var response = client.ListObjectsV2(new ListObjectsV2Request { BucketName = bucketName, Prefix = GetFolderKey(storagePath), MaxKeys = 1 });
            return response.KeyCount > 0;
        }

        public override void GetFolder(string storagePath, string destinationPath)
        {
            var folderKey = GetFolderKey(storagePath);
            FileUtils.CreateDirectory(destinationPath);
            foreach (var key in ListKeys(folderKey))
            {
                // For example, with folderKey "root/a/" and key "root/a/b/c.txt", relativePath is
                // "b/c.txt" using local separators. The folder's own marker gives "", which maps
                // to destinationPath itself.
                var relativePath = key.Substring(folderKey.Length).Replace('/', Path.DirectorySeparatorChar);
                var localPath = Path.Combine(destinationPath, relativePath);
                // Keys ending in '/' are folder markers and become empty local directories.
                if (key.EndsWith("/"))
                {
                    FileUtils.CreateDirectory(localPath);
                    continue;
                }
                FileUtils.CreateDirectory(FileUtils.GetDirectoryName(localPath));
                Download(key, localPath);
            }
        }

        public override void PutFolder(string sourcePath, string storagePath)
        {
            var folderKey = GetFolderKey(storagePath);
            CreateFolder(storagePath);
            // Trailing separators are trimmed so that the +1 below skips exactly one. For example,
            // "C:\src\" with file "C:\src\x\y.txt" gives key suffix "x/y.txt". Empty subfolders
            // get no keys.
            var sourceFolder = sourcePath.TrimEnd('\\', '/');
            foreach (var file in FileUtils.GetFiles(sourceFolder, "*", SearchOption.AllDirectories))
            {
                var relativeKey = file.Substring(sourceFolder.Length + 1).Replace('\\', '/');
                client.PutObject(new PutObjectRequest { BucketName = bucketName, Key = folderKey + relativeKey, FilePath = file });
            }
        }

        public override bool FileExists(string storagePath)
        {
            try
            {
                // A metadata request reads no content. NotFound means the object is absent; any
                // other error propagates.
                client.GetObjectMetadata(bucketName, GetFileKey(storagePath));
                return true;
            }
            catch (AmazonS3Exception error) when (error.StatusCode == System.Net.HttpStatusCode.NotFound)
            {
                return false;
            }
        }

        public override void GetFile(string storagePath, string destinationPath)
        {
            Download(GetFileKey(storagePath), destinationPath);
        }

        public override void PutFile(string sourcePath, string storagePath)
        {
            client.PutObject(new PutObjectRequest { BucketName = bucketName, Key = GetFileKey(storagePath), FilePath = sourcePath });
        }

        public override void DeleteFile(string storagePath)
        {
            client.DeleteObject(bucketName, GetFileKey(storagePath));
        }

        private void Download(string key, string localPath)
        {
            using (var response = client.GetObject(bucketName, key))
            using (var target = SyncFileStream.Create(localPath))
            {
                SyncFileStream.Copy(response.ResponseStream, target);
            }
        }

        /// <summary>
        /// Pages with the continuation token while the response is truncated. S3 returns at most
        /// 1000 keys per page.
        /// </summary>
        private System.Collections.Generic.IEnumerable<string> ListKeys(string prefix)
        {
            var request = new ListObjectsV2Request { BucketName = bucketName, Prefix = prefix };
            ListObjectsV2Response response;
            do
            {
                response = client.ListObjectsV2(request);
                foreach (var s3Object in response.S3Objects)
                    yield return s3Object.Key;
                request.ContinuationToken = response.NextContinuationToken;
            }
            while (response.IsTruncated);
        }

        private string GetFileKey(string storagePath)
        {
            // Backslashes become '/' and outer slashes are trimmed. For example, "\a\b\" becomes
            // rootPrefix + "a/b".
            return rootPrefix + storagePath.Replace('\\', '/').Trim('/');
        }

        private string GetFolderKey(string storagePath)
        {
            // The trailing '/' keeps folder "a/b" from matching keys of "a/bc".
            return GetFileKey(storagePath) + "/";
        }
    }
}
