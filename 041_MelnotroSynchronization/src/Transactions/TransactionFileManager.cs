using System;
using System.Collections.Generic;
using System.IO;
using System.Transactions;

namespace Melnotro.Synchronization.Transactions
{
    /// <summary>
    /// Easy way to add, remove, move or copy files inside a distributed transaction.
    /// </summary>
    public class TransactionFileManager
    {
        /// <summary>
        /// Shared by all managers across the process, with one enlistment per local transaction id,
        /// so several managers in the same transaction share a single rollback stack.
        /// </summary>
        private static readonly Dictionary<string, TransactionEnlistment> enlistments = new Dictionary<string, TransactionEnlistment>();
        private static readonly object enlistmentsLock = new object();

        private readonly Transaction transaction;
        private readonly List<string> backupFolders = new List<string>();

        /// <summary>
        /// Create a new file manager using the current transaction.
        /// </summary>
        public TransactionFileManager()
        {
        }

        /// <summary>
        /// Create a new file manager using a custom transaction.
        /// </summary>
        /// <param name="transaction">The custom transaction.</param>
        public TransactionFileManager(Transaction transaction)
        {
            this.transaction = transaction;
        }

        /// <summary>
        /// Get the transaction being used to enlist file operations.
        /// </summary>
        public Transaction Transaction
        {
            // With no explicit transaction, the ambient transaction is read on every call, so the
            // result depends on the calling scope.
            get { return this.transaction ?? Transaction.Current; }
        }

        /// <summary>
        /// Register a directory used in this file manager to backup/restore removed and overwrited files.
        /// </summary>
        public void RegisterBackupFolder(string path)
        {
            // Duplicate registrations are ignored. The folder is created on the first
            // registration.
            if (this.backupFolders.IndexOf(path) == -1)
            {
                this.backupFolders.Add(path);
                FileUtils.CreateDirectory(path);
            }
        }

        /// <summary>
        /// Create a new folder.
        /// </summary>
        public void CreateDirectory(string path)
        {
            // Without a transaction the change is applied immediately and cannot be undone.
            if (this.TransactionExists)
            {
                this.EnlistOperation(new CreateDirectoryOperation(path));
            }
            else
            {
                FileUtils.CreateDirectory(path);
            }
        }

        /// <summary>
        /// Delete a folder and all sub folders.
        /// </summary>
        public void DeleteDirectory(string path)
        {
            if (this.TransactionExists)
            {
                this.EnlistOperation(new DeleteDirectoryOperation(path));
            }
            else
            {
                FileUtils.DeleteDirectory(path);
            }
        }

        /// <summary>
        /// Copy a file.
        /// </summary>
        public void CopyFile(string sourcePath, string destinationPath)
        {
            if (this.TransactionExists)
            {
                // The copy happens at once inside the transaction and is undone if the transaction
                // aborts.
                this.EnlistOperation(new CopyFileOperation(this, sourcePath, destinationPath));
            }
            else
            {
                FileUtils.CopyFile(sourcePath, destinationPath, false);
            }
        }

        /// <summary>
        /// Move a file. All empty folders will be removed.
        /// </summary>
        public void MoveFile(string sourcePath, string destinationPath)
        {
            if (this.TransactionExists)
            {
                this.EnlistOperation(new MoveFileOperation(this, sourcePath, destinationPath));
            }
            else
            {
                FileUtils.MoveFile(sourcePath, destinationPath);
            }
        }

        /// <summary>
        /// Delete a file. All empty folders will be removed.
        /// </summary>
        public void DeleteFile(string path)
        {
            if (this.TransactionExists)
            {
                this.EnlistOperation(new DeleteFileOperation(this, path));
            }
            else
            {
                FileUtils.DeleteFile(path);
            }
        }

        private bool TransactionExists
        {
            get { return this.Transaction != null; }
        }

        /// <summary>
        /// Every operation runs immediately, and only its undo is deferred to the transaction
        /// outcome.
        /// </summary>
        private void EnlistOperation(ITransactionOperation operation)
        {
            var transaction = this.Transaction;
            var localTransactionId = transaction.TransactionInformation.LocalIdentifier;

            lock (enlistmentsLock)
            {
                TransactionEnlistment enlistment;
                // The lock keeps two threads in the same transaction from each creating an
                // enlistment.
                if (!enlistments.TryGetValue(localTransactionId, out enlistment))
                {
                    enlistment = new TransactionEnlistment(transaction);
                    enlistments.Add(localTransactionId, enlistment);
                    // Removes the entry when the transaction ends, so the static dictionary does
                    // not keep finished transactions.
                    transaction.TransactionCompleted += TransactionCompleted;
                }
                enlistment.EnlistOperation(operation, EnlistOperationOptions.ExecuteImmediately);
            }
        }

        private void TransactionCompleted(object sender, TransactionEventArgs e)
        {
            var localTransactionId = e.Transaction.TransactionInformation.LocalIdentifier;
            lock (enlistmentsLock)
            {
                enlistments.Remove(localTransactionId);
            }
        }

        /// <summary>
        /// Returns the first registered backup folder on the same root as the path. For example,
        /// C:\data\a.txt uses a folder under C:\. Moving within one volume keeps the backup a
        /// rename.
        /// </summary>
        internal string GetBackupFolderForPath(string path)
        {
            var root = Path.GetPathRoot(path);
            if (String.IsNullOrWhiteSpace(root))
            {
                throw new SyncException("No root found for path: {0}", path);
            }

            // A prefix comparison without case, done in registration order. The first match wins.
            var backupFolder = this.backupFolders.Find(folder => folder.StartsWith(root, System.StringComparison.OrdinalIgnoreCase));
            if (String.IsNullOrWhiteSpace(backupFolder))
            {
                throw new SyncException("No backup folder found for path: {0}", path);
            }

            return backupFolder;
        }
    }
}
