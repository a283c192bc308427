/*
 * File copy that can be undone: the existing destination is set aside first and put back on
 * rollback.
 */
namespace Melnotro.Synchronization.Transactions
{
    internal sealed class CopyFileOperation : FileOperation, ITransactionOperation
    {
        private string sourcePath;
        private string destinationPath;

        public CopyFileOperation(TransactionFileManager fileManager, string sourcePath, string destinationPath) : base(fileManager)
        {
            this.sourcePath = sourcePath;
            this.destinationPath = destinationPath;
        }

        void ITransactionOperation.Execute()
        {
            // Any file already at the destination is moved to backup first, so the copy lands on a
            // free path.
            BackupFile(destinationPath);
            FileUtils.CopyFile(sourcePath, destinationPath, false);
        }

        void ITransactionOperation.Rollback()
        {
            // The copy is removed before restoring, because the backup goes back to that same
            // path.
            FileUtils.DeleteFile(destinationPath);
            this.RestoreFile(destinationPath);
        }
    }
}
