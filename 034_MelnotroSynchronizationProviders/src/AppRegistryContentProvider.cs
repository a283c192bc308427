/*
 * Copies product-resource image files between the provider's file storage and a local content
 * folder as part of a sync. The image key is rebuilt from each resource row's GUID and HRID, for
 * both fetching and deleting. Fetching walks the batches of updated resource rows and copies each
 * stored image into contentFolder/Images. Deleting clears the whole storage Images folder for
 * initial content, or otherwise removes the image of each deleted resource id. Updating pushes
 * every file found in contentFolder/Images back into storage. Cancellation is checked before each
 * batch and each item.
 */
using System.Collections.Generic;
using System.IO;
using Melnotro.Synchronization.Contracts;
using Melnotro.Synchronization.Providers.Data;
using NLog;

namespace Melnotro.Synchronization.Providers.AppRegistry {
    public sealed class AppRegistryContentProvider : SyncContentProvider {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        private const string ProductResourcesTable = "TBL_PRODUCTRESOURCES";

        private const string ImagesFolder = "Images";
        private const string ImageMediaType = "image";

        public AppRegistryContentProvider()
            : base("AppRegistry", "AppRegistry Content Provider") { }

        protected override void GetFileContent(SyncDataContent dataContent, string contentFolder) {
            logger.Trace("Get file content");
            GetImages(dataContent.UpdatedData[ProductResourcesTable], Path.Combine(contentFolder, ImagesFolder));
        }

        protected override void DeleteFileContent(SyncDataContent dataContent, string contentFolder, bool initialContent) {
            logger.Trace("Delete file content");

            if (initialContent) {
                // An initial load replaces everything, so the whole Images folder in storage is
                // emptied instead of deleting per id.
                FileStorage.EmptyFolder(ImagesFolder);
                return;
            }

            DeleteImages(dataContent.DeletedData[ProductResourcesTable]);
        }

        protected override void UpdateFileContent(SyncDataContent dataContent, string contentFolder, bool initialContent) {
            logger.Trace("Update file content");
            PutImages(Path.Combine(contentFolder, ImagesFolder));
        }

        #region Images

        /// <summary>
        /// Creates the target folder even when no resource qualifies, so later steps can rely on it
        /// existing.
        /// </summary>
        private void GetImages(SyncDataBatchList<dynamic> resourceBatches, string contentFolder) {
            FileUtils.CreateDirectory(contentFolder);

            foreach (var batch in resourceBatches) {
                CancelToken.ThrowIfCancellationRequested();
                GetImages(batch.GetData(), contentFolder);
            }
        }

        private void GetImages(IEnumerable<dynamic> resources, string contentFolder) {
            if (resources == null || resources.Nothing()) {
                return;
            }

            foreach (var resource in resources) {
                CancelToken.ThrowIfCancellationRequested();

                // The media type is lower-cased before comparing, so "Image" and "IMAGE" also
                // match; non-image resources are skipped.
                if (resource.MEDIATYPE.ToLower() == ImageMediaType) {
                    GetImage(GetProductResourceImageKey(resource.GUID, resource.HRID), contentFolder);
                }
            }
        }

        private void GetImage(string imageKey, string contentFolder) {
            var image = Path.Combine(ImagesFolder, imageKey);

            // Images absent from storage are skipped silently rather than failing the sync.
            if (!FileStorage.FileExists(image)) {
                return;
            }

            FileStorage.GetFile(image, Path.Combine(contentFolder, imageKey));
        }

        private void DeleteImages(SyncDataBatchList<string> resourceIdBatches) {
            foreach (var resourceIdBatch in resourceIdBatches) {
                CancelToken.ThrowIfCancellationRequested();
                DeleteImages(resourceIdBatch.GetData());
            }
        }

        private void DeleteImages(IEnumerable<string> resourceIds) {
            if (resourceIds == null || resourceIds.Nothing()) {
                return;
            }

            using (ISyncProviderDataContext dataContext = GetDataContext()) {
                foreach (string resourceId in resourceIds) {
                    CancelToken.ThrowIfCancellationRequested();

                    // The row must still be findable in the data context, since the key is rebuilt
                    // from its GUID and HRID; ids with no row are skipped and their files are left
                    // in place.
                    dynamic productResource = dataContext.DataSet[ProductResourcesTable].Find(resourceId);

                    if (productResource == null) {
                        continue;
                    }

                    string image = Path.Combine(ImagesFolder, GetProductResourceImageKey(productResource.GUID, productResource.HRID));

                    FileStorage.DeleteFile(image);
                }
            }
        }

        private void PutImages(string contentFolder) {
            // Nothing is pushed when the local Images folder does not exist.
            if (!FileUtils.DirectoryExists(contentFolder)) {
                return;
            }

            var files = FileUtils.GetFiles(contentFolder);

            foreach (var file in files) {
                CancelToken.ThrowIfCancellationRequested();

                // Only the file name is kept, so the storage path is Images/<name> whatever the
                // local folder is.
                string fileName = Path.GetFileName(file);

                string image = Path.Combine(ImagesFolder, fileName);

                // Any existing storage copy is removed first, then replaced by the local file of
                // the same name.
                FileStorage.DeleteFile(image);
                FileStorage.PutFile(file, image);
            }
        }

        /// <summary>
        /// Joins the two parts with a hyphen: GUID "a1" and HRID "logo.png" give "a1-logo.png".
        /// </summary>
        private string GetProductResourceImageKey(string resourceGUID, string fileName) {
            return string.Format("{0}-{1}", resourceGUID, fileName);
        }

        #endregion

    }
}
