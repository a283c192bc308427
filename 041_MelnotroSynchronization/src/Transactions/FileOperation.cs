using System;
using System.IO;

namespace Melnotro.Synchronization.Transactions
{
    /// <summary>
    /// Base for file operations that move a file into a backup folder before changing it, move it
    /// back on restore, and delete the backup on dispose when no restore took place.
    /// </summary>
    internal class FileOperation : Disposable
    {
        private readonly TransactionFileManager fileManager;
        private string backupPath;
        private bool backupExists;

        protected FileOperation(TransactionFileManager fileManager)
        {
            this.fileManager = fileManager;
        }

        protected void BackupFile(string path)
        {
            if (FileUtils.FileExists(path))
            {
                do
                {
                    // The folder comes from GetBackupFolderForPath, which picks a registered
                    // folder on the same root as path or throws; random names are retried until
                    // one is unused.
                    backupPath = Path.Combine(this.fileManager.GetBackupFolderForPath(path), Path.GetRandomFileName());
                }
                while (File.Exists(backupPath));

                FileUtils.MoveFile(path, backupPath);
                backupExists = true;
            }
        }

        protected void RestoreFile(string path)
        {
            if (backupExists)
            {
                FileUtils.MoveFile(backupPath, path);
                backupExists = false;
            }
        }

        /// <summary>
        /// After a restore the flag is false, so only backups that were never restored get deleted.
        /// </summary>
        protected override void Dispose(Boolean disposing)
        {
            if (backupExists)
            {
                FileUtils.DeleteFile(backupPath);
            }
        }
    }
}
