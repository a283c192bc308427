/*
 * Directory deletion that rollback reverses by recreating the directory at the same path.
 */
namespace Melnotro.Synchronization.Transactions
{
    internal sealed class DeleteDirectoryOperation : ITransactionOperation
    {
        private string path;
        private bool folderDeleted;

        public DeleteDirectoryOperation(string path)
        {
            this.path = path;
        }

        void ITransactionOperation.Execute()
        {
            if (FileUtils.DirectoryExists(path))
            {
                FileUtils.DeleteDirectory(path);
                folderDeleted = true;
            }
        }

        void ITransactionOperation.Rollback()
        {
            if (folderDeleted)
            {
                // Only the directory itself comes back; its former contents are not kept by this
                // operation.
                FileUtils.CreateDirectory(path);
            }
        }
    }
}
