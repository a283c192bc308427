using System;
using System.Reflection;
using System.Transactions;

namespace Melnotro.Synchronization.Transactions
{
    /// <summary>
    /// A collection of helper methods used with distributed transactions.
    /// </summary>
    public static class TransactionUtils
    {
        /// <summary>
        /// Sets the maximum timeout of transaction manager at runtime.
        /// </summary>
        /// <param name="timeout">The maximum time allowed before committing a transaction.</param>
        public static void SetTransactionManagerMaximumTimeout(TimeSpan timeout)
        {
            var maxTimeout = TransactionManager.MaximumTimeout;
            SetTransactionManagerField("_cachedMaxTimeout", true);
            SetTransactionManagerField("_maximumTimeout", timeout);
            // Mono's TransactionManager keeps it in this field.
            SetTransactionManagerField("maxTimeout", timeout);
        }

        private static void SetTransactionManagerField(string fieldName, object value)
        {
            // Private static fields of TransactionManager. A missing field is silently skipped.
            var fieldInfo = typeof(TransactionManager).GetField(fieldName, BindingFlags.NonPublic | BindingFlags.Static);
            if (fieldInfo != null)
                fieldInfo.SetValue(null, value);
        }
    }
}
