/*
 * Synchronizes vault folders, items and item revisions, together with the files and images stored
 * for each revision. After the base class updates the data, index update operations for the three
 * object types are enlisted to run after the transaction commits. Revision files live in file
 * storage under ItemRevisions/<HRID> and revision images under Images/ItemRevisions/<GUID>. Get
 * copies the storage folders of updated revisions into a local content folder, Update pushes each
 * local subfolder back over its storage copy, and Delete either empties both storage trees or
 * removes the folders of deleted revisions. Cancellation is checked before each batch and each
 * revision.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Melnotro.Sdk.DxpAppServer.Vault;
using Melnotro.Synchronization.Contracts;
using Melnotro.Synchronization.FileStorage;
using Melnotro.Synchronization.Providers.Data;
using Melnotro.Synchronization.Transactions;
using NLog;

namespace Melnotro.Synchronization.Providers.Vault
{
    public sealed class VaultContentProvider : SyncContentProvider
    {
        /// <summary>
        /// The three table names are keys into UpdatedData, DeletedData and the data context's
        /// DataSet. The two folder names build the relative storage paths and the matching local
        /// subfolders.
        /// </summary>
        private const string AluFolderTable = "ALU_FOLDER";
        private const string AluItemTable = "ALU_ITEM";
        private const string AluItemRevisionTable = "ALU_ITEMREVISION";
        private const string ItemRevisionsFolder = "ItemRevisions";
        private const string ImagesFolder = "Images";

        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Every object type that UpdateObjectTypeIndexes is called with must be a key here, or the
        /// lookup throws KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<IndexUpdateObjectType, string> objectTypeToTable =
            new Dictionary<IndexUpdateObjectType, string>()
                {
                    { IndexUpdateObjectType.Folder, AluFolderTable },
                    { IndexUpdateObjectType.Item, AluItemTable },
                    { IndexUpdateObjectType.ItemRevision, AluItemRevisionTable }
                };

        public VaultContentProvider()
            : base("Vault", "Vault Content Provider")
        {
        }

        /// <summary>
        /// Performs the content specific updates after the DataSet have been updated.
        /// </summary>
        protected override void UpdateDataContent(SyncDataContent dataContent, bool initialContent)
        {
            // The base update runs first, so the index operations enlisted afterwards come after
            // the data changes it made.
            base.UpdateDataContent(dataContent, initialContent);
            this.UpdateIndexes(dataContent);
        }

        /// <summary>
        /// Gets the file content for the specified data content.
        /// </summary>
        protected override void GetFileContent(SyncDataContent dataContent, string contentFolder)
        {
            logger.Trace("Get file content");
            // Only updated revisions are fetched. With contentFolder "C:\sync" and HRID "R1",
            // storage folder ItemRevisions\R1 is copied to C:\sync\ItemRevisions\R1. Images use
            // the GUID and go under C:\sync\Images\ItemRevisions.
            this.GetRevisionFiles(dataContent.UpdatedData[AluItemRevisionTable], Path.Combine(contentFolder, ItemRevisionsFolder));
            this.GetRevisionImages(dataContent.UpdatedData[AluItemRevisionTable], Path.Combine(contentFolder, ImagesFolder, ItemRevisionsFolder));
        }

        /// <summary>
        /// Deletes the file content for the specified data content.
        /// </summary>
        protected override void DeleteFileContent(SyncDataContent dataContent, string contentFolder, bool initialContent)
        {
            logger.Trace("Delete file content");
            // For initial content, both storage trees are emptied as a whole and no per-revision
            // deletion is done. contentFolder is not used on either branch.
            if (initialContent)
            {
                this.FileStorage.EmptyFolder(ItemRevisionsFolder);
                this.FileStorage.EmptyFolder(Path.Combine(ImagesFolder, ItemRevisionsFolder));
            }
            else
            {
                // Deleted data holds only revision id strings. Revision files are stored under the
                // HRID, so DeleteRevisionFiles has to look each revision up to find its folder.
                // DeleteRevisionImages uses the id itself as the folder name.
                this.DeleteRevisionFiles(dataContent.DeletedData[AluItemRevisionTable]);
                this.DeleteRevisionImages(dataContent.DeletedData[AluItemRevisionTable]);
            }
        }

        /// <summary>
        /// Updates the file content for the specified data content.
        /// </summary>
        protected override void UpdateFileContent(SyncDataContent dataContent, string contentFolder, bool initialContent)
        {
            logger.Trace("Update file content");
            // Each subfolder of the local tree replaces the storage folder with the same name.
            // Storage folders that have no local counterpart are left alone.
            this.PutRevisionFiles(Path.Combine(contentFolder, ItemRevisionsFolder));
            this.PutRevisionImages(Path.Combine(contentFolder, ImagesFolder, ItemRevisionsFolder));
        }

        /// <summary>
        /// The local content folder is created even when there are no batches, so later steps can
        /// count on it existing.
        /// </summary>
        private void GetRevisionFiles(
            SyncDataBatchList<dynamic> revisionBatches, string contentFolder)
        {
            // Create content folder
            FileUtils.CreateDirectory(contentFolder);

            // Get revision files
            foreach (var dataBatch in revisionBatches)
            {
                CancelToken.ThrowIfCancellationRequested();
                this.GetRevisionFiles(
                    dataBatch.GetData(), contentFolder);
            }
        }

        private void GetRevisionFiles(
            IEnumerable<dynamic> revisions, string contentFolder)
        {
            // A null or empty batch returns at once and leaves storage untouched.
            if (revisions == null || revisions.Nothing())
            {
                return;
            }

            foreach (var revision in revisions)
            {
                CancelToken.ThrowIfCancellationRequested();
                // revision is dynamic, so HRID is resolved at runtime and the combined path is
                // typed dynamic as well.
                dynamic revFolder = Path.Combine(ItemRevisionsFolder, revision.HRID);
                // Get only revision folders that exist in the storage
                if (this.FileStorage.FolderExists(revFolder))
                {
                    this.FileStorage.GetFolder(revFolder, Path.Combine(contentFolder, revision.HRID));
                }
            }
        }

        /// <summary>
        /// Works the same way as GetRevisionFiles, but the folders are keyed by the revision GUID
        /// under Images/ItemRevisions.
        /// </summary>
        private void GetRevisionImages(
            SyncDataBatchList<dynamic> revisionBatches, string contentFolder)
        {
            // Create content folder
            FileUtils.CreateDirectory(contentFolder);

            // Get revision images
            foreach (var dataBatch in revisionBatches)
            {
                CancelToken.ThrowIfCancellationRequested();
                this.GetRevisionImages(
                    dataBatch.GetData(), contentFolder);
            }
        }

        private void GetRevisionImages(
            IEnumerable<dynamic> revisions, string contentFolder)
        {
            if (revisions == null || revisions.Nothing())
            {
                return;
            }

            foreach (var revision in revisions)
            {
                CancelToken.ThrowIfCancellationRequested();
                // The image folder name is the GUID, not the HRID. This matches the name
                // DeleteRevisionImages builds from a deleted revision id.
                dynamic revFolder = Path.Combine(ImagesFolder, ItemRevisionsFolder, revision.GUID);
                // Get only image folders that exist in the storage
                if (this.FileStorage.FolderExists(revFolder))
                {
                    this.FileStorage.GetFolder(revFolder, Path.Combine(contentFolder, revision.GUID));
                }
            }
        }

        private void PutRevisionFiles(string contentFolder)
        {
            // If Get produced no local folder, there is nothing to push and storage is left as it
            // is.
            if (!FileUtils.DirectoryExists(contentFolder))
            {
                return;
            }

            var revisionFolders = FileUtils.GetDirectories(contentFolder);

            foreach (var revisionFolder in revisionFolders)
            {
                CancelToken.ThrowIfCancellationRequested();
                // Path.GetFileName on a directory path returns its last segment. For example,
                // C:\sync\ItemRevisions\R1 gives "R1", so the target is ItemRevisions\R1.
                var directoryName = Path.GetFileName(revisionFolder);
                var folder = Path.Combine(ItemRevisionsFolder, directoryName);
                // The storage folder is deleted before the put, so files removed locally do not
                // remain in storage next to the new copies.
                this.FileStorage.DeleteFolder(folder);
                this.FileStorage.PutFolder(revisionFolder, folder);
            }
        }

        private void PutRevisionImages(string contentFolder)
        {
            if (!FileUtils.DirectoryExists(contentFolder))
            {
                return;
            }

            var revisionFolders = FileUtils.GetDirectories(contentFolder);

            foreach (var revisionFolder in revisionFolders)
            {
                CancelToken.ThrowIfCancellationRequested();
                var directoryName = Path.GetFileName(revisionFolder);
                // The same replace step as PutRevisionFiles, aimed at the image tree. Local folder
                // names are used as the storage names.
                var folder = Path.Combine(ImagesFolder, ItemRevisionsFolder, directoryName);
                this.FileStorage.DeleteFolder(folder);
                this.FileStorage.PutFolder(revisionFolder, folder);
            }
        }

        private void DeleteRevisionFiles(SyncDataBatchList<string> revisionIdBatches)
        {
            foreach (var dataBatch in revisionIdBatches)
            {
                CancelToken.ThrowIfCancellationRequested();
                this.DeleteRevisionFiles(
                    dataBatch.GetData());
            }
        }

        private void DeleteRevisionFiles(IEnumerable<string> revisionIds)
        {
            if (revisionIds == null || revisionIds.Nothing())
            {
                return;
            }

            // The data context stays open for the whole loop and is disposed once all ids in the
            // batch are handled.
            using (ISyncProviderDataContext dataContext = this.GetDataContext())
            {
                foreach (var revisionId in revisionIds)
                {
                    CancelToken.ThrowIfCancellationRequested();
                    // Find returns null for ids missing from the revision table. Those ids are
                    // skipped because their HRID, and so their folder, cannot be found.
                    dynamic revision = dataContext.DataSet[AluItemRevisionTable].Find(revisionId);
                    if (revision != null)
                    {
                        var folder = Path.Combine(ItemRevisionsFolder, revision.HRID);
                        this.FileStorage.DeleteFolder(folder);
                    }
                }
            }
        }

        private void DeleteRevisionImages(SyncDataBatchList<string> revisionIdBatches)
        {
            foreach (var dataBatch in revisionIdBatches)
            {
                CancelToken.ThrowIfCancellationRequested();
                this.DeleteRevisionImages(
                    dataBatch.GetData());
            }
        }

        private void DeleteRevisionImages(IEnumerable<string> revisionIds)
        {
            if (revisionIds == null || revisionIds.Nothing())
            {
                return;
            }

            using (base.GetDataContext())
            {
                foreach (var revisionId in revisionIds)
                {
                    CancelToken.ThrowIfCancellationRequested();
                    // No lookup is needed here: the id is used directly as the folder name. For
                    // example, id "G1" removes Images\ItemRevisions\G1.
                    var folder = Path.Combine(ImagesFolder, ItemRevisionsFolder, revisionId);
                    this.FileStorage.DeleteFolder(folder);
                }
            }
        }

        /// <summary>
        /// Each type is handled on its own, in the order folders, items, then revisions, and each
        /// one enlists its own operations.
        /// </summary>
        private void UpdateIndexes(SyncDataContent dataContent)
        {
            UpdateObjectTypeIndexes(dataContent, IndexUpdateObjectType.Folder);
            UpdateObjectTypeIndexes(dataContent, IndexUpdateObjectType.Item);
            UpdateObjectTypeIndexes(dataContent, IndexUpdateObjectType.ItemRevision);
        }

        private void UpdateObjectTypeIndexes(SyncDataContent dataContent, IndexUpdateObjectType objectType)
        {
            var table = objectTypeToTable[objectType];

            // Each non-empty batch becomes one UpdateIndexesOperation, enlisted with
            // ExecuteAfterCommit so the index change waits for the commit. A type with three
            // deleted batches and two updated batches enlists up to five operations.
            var transEnlist = new TransactionEnlistment();
            foreach (var deletedDataBatch in dataContent.DeletedData[table])
            {
                // Deleted batches contain plain id strings, and each id is used directly as
                // ObjectGUID.
                var deletedIndexes =
                    (from deleteIndex in deletedDataBatch.GetData()
                     select new IndexUpdateObject
                     {
                         Action = IndexUpdateObjectAction.Delete,
                         ObjectGUID = deleteIndex,
                         ObjectType = objectType
                     }).ToList();

                // Empty batches are skipped so that no operation is enlisted with an empty list.
                if (deletedIndexes.Any())
                {
                    transEnlist.EnlistOperation(
                        new UpdateIndexesOperation(
                            deletedIndexes, this.AgentConfiguration),
                        EnlistOperationOptions.ExecuteAfterCommit);
                }
            }

            // Within one object type, delete operations are enlisted before update operations.
            foreach (var updatedDataBatch in dataContent.UpdatedData[table])
            {
                var updatedIndexes =
                    (from updateObj in updatedDataBatch.GetData()
                     select new IndexUpdateObject
                     {
                         Action = IndexUpdateObjectAction.Update,
                         ObjectGUID = ((dynamic)updateObj).GUID,
                         ObjectType = objectType
                     }).ToList();

                if (updatedIndexes.Any())
                {
                    transEnlist.EnlistOperation(
                        new UpdateIndexesOperation(
                            updatedIndexes, this.AgentConfiguration),
                        EnlistOperationOptions.ExecuteAfterCommit);
                }
            }
        }
    }
}
