using System;

using System.Transactions;

namespace Melnotro.Synchronization.Transactions
{
    /// <summary>
    /// Every method returns a scope the caller owns and must dispose; calling Complete before
    /// disposal is the only way to commit.
    /// </summary>
    public static class TransactionScopeFactory
    {
        /// <summary>
        /// Set Serializable transaction isolation level. This is the default transaction isolation level.
        /// </summary>
        public static TransactionScope CreateSerializable()
        {
            // TransactionManager.DefaultTimeout comes from machine or application configuration,
            // so every parameterless overload can yield a different timeout on another host.
            return CreateSerializable(TransactionManager.DefaultTimeout);
        }

        /// <summary>
        /// Set Serializable transaction isolation level. This is the default transaction isolation level.
        /// </summary>
        public static TransactionScope CreateSerializable(TimeSpan timeout)
        {
            return CreateTransaction(IsolationLevel.Serializable, timeout);
        }

        /// <summary>
        /// Set RepeatableRead transaction isolation level. 
        /// </summary>
        public static TransactionScope CreateRepeatableRead()
        {
            return CreateRepeatableRead(TransactionManager.DefaultTimeout);
        }

        /// <summary>
        /// Set RepeatableRead transaction isolation level. 
        /// </summary>
        public static TransactionScope CreateRepeatableRead(TimeSpan timeout)
        {
            return CreateTransaction(IsolationLevel.RepeatableRead, timeout);
        }

        /// <summary>
        /// Set ReadCommitted transaction isolation level.
        /// </summary>
        public static TransactionScope CreateReadCommitted()
        {
            return CreateReadCommitted(TransactionManager.DefaultTimeout);
        }

        /// <summary>
        /// Set ReadCommitted transaction isolation level.
        /// </summary>
        public static TransactionScope CreateReadCommitted(TimeSpan timeout)
        {
            return CreateTransaction(IsolationLevel.ReadCommitted, timeout);
        }

        /// <summary>
        /// Set ReadUncommitted transaction isolation level.
        /// </summary>
        public static TransactionScope CreateReadUncommitted()
        {
            return CreateReadUncommitted(TransactionManager.DefaultTimeout);
        }

        /// <summary>
        /// Set ReadUncommitted transaction isolation level.
        /// </summary>
        public static TransactionScope CreateReadUncommitted(TimeSpan timeout)
        {
            return CreateTransaction(IsolationLevel.ReadUncommitted, timeout);
        }

        /// <summary>
        /// Set Snapshot transaction isolation level.
        /// </summary>
        public static TransactionScope CreateSnapshot()
        {
            return CreateSnapshot(TransactionManager.DefaultTimeout);
        }

        /// <summary>
        /// Set Snapshot transaction isolation level.
        /// </summary>
        public static TransactionScope CreateSnapshot(TimeSpan timeout)
        {
            // Snapshot needs snapshot isolation to be enabled on the database, or commands run in
            // the scope fail.
            return CreateTransaction(IsolationLevel.Snapshot, timeout);
        }

        /// <summary>
        /// Set Chaos transaction isolation level.
        /// </summary>
        public static TransactionScope CreateChaos()
        {
            return CreateChaos(TransactionManager.DefaultTimeout);
        }

        /// <summary>
        /// Set Chaos transaction isolation level.
        /// </summary>
        public static TransactionScope CreateChaos(TimeSpan timeout)
        {
            // Chaos is not supported by SQL Server, so a scope at this level fails once a SQL
            // connection enlists in it.
            return CreateTransaction(IsolationLevel.Chaos, timeout);
        }

        /// <summary>
        /// Allow to set manually transaction isolation level and transaction timeout.
        /// </summary>
        /// <param name="isolationLevel">Isolation Level</param>
        /// <param name="timeout">Timeout</param>
        public static TransactionScope CreateTransaction(IsolationLevel isolationLevel, TimeSpan timeout)
        {
            // A zero timeout is taken by System.Transactions as the maximum allowed timeout, not
            // as an immediate expiry.
            TransactionOptions txnOptions = new TransactionOptions
            {
                IsolationLevel = isolationLevel,
                Timeout = timeout
            };

            // Required joins an ambient transaction if one exists, so the options given here apply
            // only when a new transaction is created; a nested call cannot change the isolation
            // level of the outer one, and a differing level makes the scope constructor throw.
            return new TransactionScope(TransactionScopeOption.Required, txnOptions);
        }

    }
}
