/*
 * File deletion done by moving the file into backup, so rollback can move it back.
 */
namespace Melnotro.Synchronization.Transactions
{
    internal sealed class DeleteFileOperation : FileOperation, ITransactionOperation
    {
        private string path;

        public DeleteFileOperation(TransactionFileManager fileManager, string path) : base(fileManager)
        {
            this.path = path;
        }

        void ITransactionOperation.Execute()
        {
            // The move to backup is the deletion itself; the backup is removed only when the
            // operation is disposed.
            BackupFile(path);
        }

        void ITransactionOperation.Rollback()
        {
            this.RestoreFile(path);
        }
    }
}
