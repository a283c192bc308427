namespace Melnotro.Synchronization.Transactions
{
    /// <summary>
    /// Represents external operation performed in transaction.
    /// </summary>
    /// <remarks>
    /// Implement operation that will be performed in transaction using this interface.
    /// </remarks>
    public interface ITransactionOperation
    {
        /// <summary>
        /// Execute transaction operation.
        /// </summary>
        void Execute();

        /// <summary>
        /// Rollback transaction operation.
        /// </summary>
        /// <remarks>
        /// Rollback transaction operation on - Transaction Aborted - or in case transaction operation was failed.
        /// </remarks>
        void Rollback();
    }
}
