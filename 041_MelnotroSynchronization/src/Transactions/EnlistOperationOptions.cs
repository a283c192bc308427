namespace Melnotro.Synchronization.Transactions
{
    /// <summary>
    /// Execution options for enlistable transaction operations.
    /// </summary>
    public enum EnlistOperationOptions
    {
        /// <summary>
        /// Default mode. Execute transaction operation on TransactionCommitted event.
        /// </summary>
        ExecuteOnCommit,

        /// <summary>
        /// Execute transaction operation after TransactionCompleted event.
        /// </summary>
        ExecuteAfterCommit,

        /// <summary>
        /// Execute opeartion imediately.
        /// </summary>
        ExecuteImmediately
    }
}
