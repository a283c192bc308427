using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using NLog;

namespace Melnotro.Synchronization.Transactions
{
    /// <summary>
    /// Provides a single entry point for queuing complex operations using a TransactionScope.
    /// </summary>
    public sealed class TransactionEnlistment : IEnlistmentNotification
    {
        /// <summary>
        /// Queued operations run at prepare or after commit, depending on the enlist option.
        /// Executed operations are stacked, so rollback undoes them in reverse order.
        /// </summary>
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private readonly Queue<ITransactionOperation> operationsToExecuteOnCommit = new Queue<ITransactionOperation>();
        private readonly Queue<ITransactionOperation> operationsToExecuteAfterCommit = new Queue<ITransactionOperation>();
        private readonly Stack<ITransactionOperation> executedOperations = new Stack<ITransactionOperation>();

        /// <summary>
        /// Create a new TransactionEnlistment instance using the current transaction from System.Transactions.
        /// </summary>
        public static TransactionEnlistment Create()
        {
            return new TransactionEnlistment();
        }

        /// <summary>
        /// Create a new TransactionEnlistment instance using a custom transaction.
        /// </summary>
        /// <param name="transaction">The transaction to be used.</param>
        public static TransactionEnlistment Create(Transaction transaction)
        {
            return new TransactionEnlistment(transaction);
        }

        /// <summary>
        /// Create a new TransactionEnlistment instance using the current transaction from System.Transactions.
        /// </summary>
        public TransactionEnlistment() : this(Transaction.Current)
        {
        }

        /// <summary>
        /// Create a new TransactionEnlistment instance.
        /// </summary>
        /// <param name="transaction">Null if there is no transaction</param>
        public TransactionEnlistment(Transaction transaction)
        {
            // Required because the instance enlists itself in this transaction and also subscribes
            // to its completion.
            if (transaction == null)
            {
                throw new SyncException("Transaction cannot be null.");
            }

            transaction.TransactionCompleted += this.TransactionCompleted;
            // A volatile enlistment, so prepare, commit and rollback arrive as
            // IEnlistmentNotification calls.
            transaction.EnlistVolatile(this, EnlistmentOptions.None);
        }

        /// <summary>
        /// Enlist an action to be executed in a transaction. Use the methods in the TransactionFileManager class 
        /// instead of File and Directory classes to add operations that can be rollbacked.
        /// </summary>
        /// <param name="operation">The operation.</param>
        /// <param name="options">The enlist options.</param>
        public void EnlistOperation(ITransactionOperation operation, EnlistOperationOptions options = EnlistOperationOptions.ExecuteOnCommit)
        {
            // NOTE: be sure to dispose the operation after being executed or rollbacked, 
            // FileOperation objects used to backup and restore the modified files

            switch (options)
            {
                // Queued here and executed during Prepare, before the transaction commits.
                case EnlistOperationOptions.ExecuteOnCommit:
                    this.operationsToExecuteOnCommit.Enqueue(operation);
                    break;

                // Executed in TransactionCompleted, only when the outcome is Committed.
                case EnlistOperationOptions.ExecuteAfterCommit:
                    this.operationsToExecuteAfterCommit.Enqueue(operation);
                    break;

                // Executed at once and pushed onto the rollback stack, so a later abort undoes it.
                case EnlistOperationOptions.ExecuteImmediately:
                    // An operation that throws is still pushed, so a later abort rolls it back.
                    this.ExecuteOperation(operation);
                    break;
            }
        }

        private void ExecuteOperation(ITransactionOperation operation)
        {
            // Pushed before Execute, so a partly done operation is still rolled back.
            this.executedOperations.Push(operation);
            operation.Execute();
        }

        private void ExecuteOperations(Queue<ITransactionOperation> operations)
        {
            while (operations.Any())
            {
                this.ExecuteOperation(operations.Dequeue());
            }
        }

        private void DisposeOperation(ITransactionOperation operation)
        {
            var disposableOperation = operation as IDisposable;
            if (disposableOperation != null)
            {
                disposableOperation.Dispose();
            }
        }

        /// <summary>
        /// Undoes operations in reverse order of execution. A failed rollback is logged and the loop
        /// continues with the remaining operations.
        /// </summary>
        private void RollbackOperations()
        {
            try
            {
                while (this.executedOperations.Any())
                {
                    var operation = this.executedOperations.Pop();
                    try
                    {
                        operation.Rollback();
                    }
                    catch (Exception ex)
                    {
                        logger.LogException(ex);
                    }

                    this.DisposeOperation(operation);
                }
            }
            catch (Exception e)
            {
                logger.LogException(e);
            }
        }

        /// <summary>
        /// Disposes every remaining operation, which deletes any backup files still held.
        /// </summary>
        private void ClearOperations()
        {
            try
            {
                while (this.operationsToExecuteOnCommit.Any())
                {
                    this.DisposeOperation(this.operationsToExecuteOnCommit.Dequeue());
                }

                while (this.operationsToExecuteAfterCommit.Any())
                {
                    this.DisposeOperation(this.operationsToExecuteAfterCommit.Dequeue());
                }

                while (this.executedOperations.Any())
                {
                    this.DisposeOperation(this.executedOperations.Pop());
                }
            }
            catch (Exception e)
            {
                logger.LogException(e);
            }
        }

        private void TransactionCompleted(object sender, TransactionEventArgs e)
        {
            try
            {
                // Operations to run after commit execute only for a committed transaction. Any
                // other outcome has already been handled by Rollback or InDoubt.
                if (e.Transaction.TransactionInformation.Status == TransactionStatus.Committed)
                {
                    try
                    {
                        this.ExecuteOperations(this.operationsToExecuteAfterCommit);
                    }
                    catch
                    {
                        // A failure here rolls back everything executed so far, including work
                        // done at prepare and immediately.
                        this.RollbackOperations();
                        throw;
                    }
                }
            }
            finally
            {
                // Runs on every outcome, so pending operations and backups are released.
                this.ClearOperations();
            }
        }

        void IEnlistmentNotification.Commit(Enlistment enlistment)
        {
            enlistment.Done();
        }

        void IEnlistmentNotification.InDoubt(Enlistment enlistment)
        {
            this.RollbackOperations();
            enlistment.Done();
        }

        void IEnlistmentNotification.Prepare(PreparingEnlistment preparingEnlistment)
        {
            // Executing the operations queued for commit at this point means a failure throws
            // before Prepared is called, and the transaction aborts.
            this.ExecuteOperations(this.operationsToExecuteOnCommit);
            preparingEnlistment.Prepared();
        }

        void IEnlistmentNotification.Rollback(Enlistment enlistment)
        {
            this.RollbackOperations();
            enlistment.Done();
        }
    }
}
