using System;
using System.Collections.Generic;
using System.IO;
using Melnotro.Synchronization.Contracts;
using NLog;

namespace Melnotro.Synchronization.Providers.Tasks
{
    /// <summary>
    /// Tasks Content Provider
    /// </summary>
    public sealed class TasksContentProvider : SyncContentProvider
    {
        /// <summary>
        /// The logger
        /// </summary>
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// The attach table name
        /// </summary>
        private const string TaskAttachTable = "TASK_ATTACH";

        /// <summary>
        /// The tasks uploads folder
        /// </summary>
        private const string TasksUploadsFolder = "TasksUploads";

        /// <summary>
        /// Initializes a new instance of the <see cref="TasksContentProvider"/> class.
        /// </summary>
        public TasksContentProvider()
            : base("Tasks", "Tasks Content Provider")
        {
        }

        /// <summary>
        /// Gets the file content.
        /// </summary>
        /// <param name="dataContent">Content of the data.</param>
        /// <param name="contentFolder">The content folder.</param>
        protected override void GetFileContent(SyncDataContent dataContent, string contentFolder)
        {
            logger.Trace("Get file content");
            GetAttachmentFiles(dataContent.UpdatedData[TaskAttachTable], Path.Combine(contentFolder, TasksUploadsFolder));
        }

        /// <summary>
        /// Deletes the file content.
        /// </summary>
        /// <param name="dataContent">Content of the data.</param>
        /// <param name="contentFolder">The content folder.</param>
        /// <param name="initialContent">if set to <c>true</c> synchronization is an initial sync (not the first one!).</param>
        protected override void DeleteFileContent(SyncDataContent dataContent, string contentFolder, bool initialContent)
        {
            logger.Trace("Delete file content");

            // On an initial sync the whole local store is emptied and the deleted-id list is not
            // read, because the package that follows is expected to bring the full set of files
            // again.
            if (initialContent)
            {
                FileManager.EmptyDirectory(Path.Combine(AgentConfiguration.DataPath, TasksUploadsFolder));
                return;
            }

            DeleteAttachmentFiles(dataContent.DeletedData[TaskAttachTable]);
        }

        /// <summary>
        /// Updates the file content.
        /// </summary>
        /// <param name="dataContent">Content of the data.</param>
        /// <param name="contentFolder">The content folder.</param>
        /// <param name="initialContent">if set to <c>true</c> synchronization is an initial sync (not the first one!).</param>
        protected override void UpdateFileContent(SyncDataContent dataContent, string contentFolder, bool initialContent)
        {
            logger.Trace("Update file content");
            PutAttachmentFiles(Path.Combine(contentFolder, TasksUploadsFolder));
        }
        /// <summary>
        /// Gets the attachment files.
        /// </summary>
        /// <param name="attachmentBatches">The attachment batches.</param>
        /// <param name="contentFolder">The content folder.</param>
        private void GetAttachmentFiles(SyncDataBatchList<dynamic> attachmentBatches, string contentFolder)
        {
            // The package folder is created even when there are no attachments, so the receiver
            // finds it present and empty.
            FileUtils.CreateDirectory(contentFolder);

            foreach (SyncDataBatch<dynamic> attachmentBatch in attachmentBatches)
            {
                // Cancellation is checked before each batch and before each file, so a long copy
                // can stop between files. Files already copied stay where they are.
                CancelToken.ThrowIfCancellationRequested();
                GetAttachmentFiles(attachmentBatch.GetData(), contentFolder);
            }
        }

        /// <summary>
        /// Gets the attachment files.
        /// </summary>
        /// <param name="attachments">The attachments.</param>
        /// <param name="contentFolder">The content folder.</param>
        private void GetAttachmentFiles(IEnumerable<dynamic> attachments, string contentFolder)
        {
            // A null or empty batch is skipped. For an empty batch no source path is built,
            // because no attachment is read.
            if (attachments == null || attachments.Nothing())
            {
                return;
            }

            string attachmentPath = Path.Combine(AgentConfiguration.DataPath, TasksUploadsFolder);

            foreach (dynamic attachment in attachments)
            {
                CancelToken.ThrowIfCancellationRequested();
                // The stored file name is the GUID with the ".attach" extension. The same name is
                // used on the receiving side and when deleting by id.
                dynamic resultFilesMask = attachment.GUID + ".attach";
                dynamic sourcePath = Path.Combine(attachmentPath, attachment.ATTACHPATH, resultFilesMask);

                // A missing source file aborts the whole package rather than sending data rows
                // whose file is absent.
                if (!FileUtils.FileExists(sourcePath))
                {
                    throw new SyncException("Attachment file not found. GUID: {0}, HRID: {1}", attachment.GUID, attachment.HRID);
                }

                // The ATTACHPATH subfolder is kept inside the package so that the receiver can
                // rebuild the same layout under its own data path.
                dynamic destinationFolderPath = Path.Combine(contentFolder, attachment.ATTACHPATH);
                dynamic destinationPath = Path.Combine(destinationFolderPath, resultFilesMask);

                FileUtils.CreateDirectory(destinationFolderPath);
                FileUtils.CopyFile(sourcePath, destinationPath);
            }
        }

        /// <summary>
        /// Puts the attachment files.
        /// </summary>
        /// <param name="contentFolder">The content folder.</param>
        private void PutAttachmentFiles(string contentFolder)
        {
            // When a package has no TasksUploads folder, it carried no attachments and nothing is
            // copied.
            if (!FileUtils.DirectoryExists(contentFolder))
            {
                return;
            }

            string attachmentPath = Path.Combine(AgentConfiguration.DataPath, TasksUploadsFolder);
            IEnumerable<string> allFiles = FileUtils.GetFiles(contentFolder, "*", SearchOption.AllDirectories);

            foreach (string sourcePath in allFiles)
            {
                CancelToken.ThrowIfCancellationRequested();
                // Strips the content folder prefix plus one separator to get the path relative to
                // the package, e.g. "C:\pkg\TasksUploads\A1\x.attach" with folder
                // "C:\pkg\TasksUploads" gives "A1\x.attach". This relies on every returned path
                // starting with contentFolder exactly as passed, with no trailing separator.
                string destinationPath = Path.Combine(attachmentPath, sourcePath.Remove(0, contentFolder.Length + 1));
                string destinationFolderPath = FileUtils.GetDirectoryName(destinationPath);

                this.FileManager.CreateDirectory(destinationFolderPath);
                this.FileManager.CopyFile(sourcePath, destinationPath);
            }
        }

        /// <summary>
        /// Deletes the attachment files.
        /// </summary>
        /// <param name="attachmentIdBatches">The attachment id batches.</param>
        private void DeleteAttachmentFiles(SyncDataBatchList<string> attachmentIdBatches)
        {
            foreach (SyncDataBatch<string> attachmentBatch in attachmentIdBatches)
            {
                CancelToken.ThrowIfCancellationRequested();
                DeleteAttachmentFiles(attachmentBatch.GetData());
            }
        }

        /// <summary>
        /// Deletes the attachment files.
        /// </summary>
        /// <param name="attachmentIds">The attachment ids.</param>
        private void DeleteAttachmentFiles(IEnumerable<string> attachmentIds)
        {
            if (attachmentIds == null || attachmentIds.Nothing())
            {
                return;
            }

            // Ids are compared ignoring case, so ids that differ only in case count once and still
            // match file names whose case differs from the id.
            HashSet<string> removeIds = new HashSet<string>(attachmentIds, StringComparer.OrdinalIgnoreCase);
            string attachmentPath = Path.Combine(AgentConfiguration.DataPath, TasksUploadsFolder);
            // Every file in the store is scanned once, instead of building paths per id, because
            // the deleted ids carry no ATTACHPATH.
            IEnumerable<string> allFiles = FileUtils.GetFiles(attachmentPath, "*", SearchOption.AllDirectories);

            foreach (string filePath in allFiles)
            {
                CancelToken.ThrowIfCancellationRequested();
                // The file name without its extension is the attachment id, so "3F2A.attach"
                // matches id "3F2A". Files in any subfolder are matched, because ATTACHPATH
                // folders are not known here.
                string attachmentId = Path.GetFileNameWithoutExtension(filePath);

                if (removeIds.Contains(attachmentId))
                {
                    this.FileManager.DeleteFile(filePath);
                }
            }
        }
    }
}
