/*
 * Serves paths under BundleManager's prefixes from embedded resources and hands all other calls to
 * the provider it wraps.
 */
using System;
using System.Collections;
using System.Web.Caching;
using System.Web.Hosting; 

namespace Melnotro.DxpAppServer.Shell.Classes.Bundles
{
    public class EmbeddedVirtualPathProvider : VirtualPathProvider
    {
        private readonly VirtualPathProvider previous;

        public EmbeddedVirtualPathProvider(VirtualPathProvider previous)
        {
            this.previous = previous;
        }

        public override bool FileExists(string virtualPath)
        {
            // An embedded path exists only if its resource can be opened; it never falls through
            // to the disk.
            if (BundleManager.IsEmbeddedPath(virtualPath))
            {
                return ResourceExists(virtualPath);
            }
            return previous.FileExists(virtualPath);
        }

        public override CacheDependency GetCacheDependency(
            string virtualPath,
            IEnumerable virtualPathDependencies,
            DateTime utcStart)
        {
            if (BundleManager.IsEmbeddedPath(virtualPath))
            {
                // Null means no cache dependency, so embedded files are not watched for changes.
                return null;
            }
            return previous.GetCacheDependency(virtualPath, virtualPathDependencies, utcStart);
        }

        public override VirtualDirectory GetDirectory(string virtualDir)
        {
            return previous.GetDirectory(virtualDir);
        }

        public override bool DirectoryExists(string virtualDir)
        {
            // Reports every directory as present, embedded or not.
            return true;
        }

        public override VirtualFile GetFile(string virtualPath)
        {
            if (BundleManager.IsEmbeddedPath(virtualPath))
            {
                var resourceStream = BundleManager.GetResourceStream(virtualPath);

                // The stream can be null when the prefix matches but no resource has that name.
                return new EmbeddedVirtualFile(virtualPath, resourceStream);
            }
            return previous.GetFile(virtualPath);
        }

        /// <summary>
        /// Opens a stream only to test for null; the opened stream is not used further.
        /// </summary>
        private bool ResourceExists(string virtualPath)
        {
            return BundleManager.GetResourceStream(virtualPath) != null;
        }
    }
}
