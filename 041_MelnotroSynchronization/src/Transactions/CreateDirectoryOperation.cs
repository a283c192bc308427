/*
 * Directory creation that can be undone, but only when this operation actually made the directory.
 */
namespace Melnotro.Synchronization.Transactions
{
    internal sealed class CreateDirectoryOperation : ITransactionOperation
    {
        private string path;
        /// <summary>
        /// Set only when Execute created the directory, so rollback never removes one that already
        /// existed.
        /// </summary>
        private bool folderCreated;

        public CreateDirectoryOperation(string path)
        {
            this.path = path;
        }

        void ITransactionOperation.Execute()
        {
            if (!FileUtils.DirectoryExists(path))
            {
                FileUtils.CreateDirectory(path);
                folderCreated = true;
            }
        }

        void ITransactionOperation.Rollback()
        {
            if (folderCreated)
            {
                FileUtils.DeleteDirectory(path);
            }
        }
    }
}
