/*
 * File move that can be undone: the existing destination is backed up, and rollback moves the file
 * back to its source.
 */
namespace Melnotro.Synchronization.Transactions
{
    internal sealed class MoveFileOperation : FileOperation, ITransactionOperation
    {
        private string sourcePath;
        private string destinationPath;

        public MoveFileOperation(TransactionFileManager fileManager, string sourcePath, string destinationPath) : base(fileManager)
        {
            this.sourcePath = sourcePath;
            this.destinationPath = destinationPath;
        }

        void ITransactionOperation.Execute()
        {
            BackupFile(destinationPath);
            FileUtils.MoveFile(sourcePath, destinationPath);
        }

        void ITransactionOperation.Rollback()
        {
            // The check covers a move that never finished, where nothing reached the destination.
            if (FileUtils.FileExists(destinationPath))
            {
                FileUtils.MoveFile(destinationPath, sourcePath);
            }

            // Runs after the moved file has left the destination, so the backed-up original can
            // take its old path.
            this.RestoreFile(destinationPath);
        }
    }
}
