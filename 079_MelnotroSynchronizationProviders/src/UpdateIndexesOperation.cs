/*
 * Sends a batch of index updates to the Vault as one transaction operation. Execute creates a new
 * Vault client from the agent configuration on each call, submits the stored object list and
 * checks the returned results. A missing result or the first unsuccessful one becomes an
 * UpdateIndexesException. That exception, and any other, is caught and only logged, so Execute
 * reports failure through the log rather than to its caller.
 */
using System.Collections.Generic;
using System.Linq;
using Melnotro.Sdk.DxpAppServer.Vault;
using Melnotro.Synchronization.Contracts;
using Melnotro.Synchronization.Transactions;

namespace Melnotro.Synchronization.Providers.Vault
{
    sealed class UpdateIndexesOperation : ITransactionOperation
    {
        private static readonly NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Stored as passed in, so any change the caller makes to this list before Execute runs is
        /// what gets sent.
        /// </summary>
        private List<IndexUpdateObject> objectList;
        private ISyncAgentConfiguration agentConfiguration;

        public UpdateIndexesOperation(List<IndexUpdateObject> objectList, ISyncAgentConfiguration agentConfiguration)
        {
            this.objectList = objectList;
            this.agentConfiguration = agentConfiguration;
        }

        void ITransactionOperation.Execute()
        {
            try
            {
                logger.Trace("Vault.UpdateIndexes ({0} objects)", objectList.Count);

                var vaultClient = agentConfiguration.GetVaultClient();
                List<VaultEditResult> results = vaultClient.UpdateIndexes(objectList);
                if (results.Nothing())
                {
                    throw new UpdateIndexesException("vaultClient.UpdateIndexes failed with no result.");
                }

                // Only the first failed result is reported: for results [ok, fail A, fail B], the
                // exception names A's message and GUID.
                var error = results.FirstOrDefault(r => !r.Success);
                if (error != null)
                {
                    throw new UpdateIndexesException("vaultClient.UpdateIndexes failed with error: {0}, GUID: {1}", error.Message, error.GUID);
                }
            }
            catch (UpdateIndexesException e)
            {
                // Expected failures are logged as warnings with only the message, while other
                // exceptions go to LogException below.
                logger.Warn(e.Message);
            }
            catch (System.Exception ex)
            {
                logger.LogException(ex);
            }
        }

        void ITransactionOperation.Rollback()
        {
        }
    }

    /// <summary>
    /// Exception signaling UpdateIndexes failed.
    /// </summary>
    sealed class UpdateIndexesException : SyncException
    {
        public UpdateIndexesException(string message) : base(message)
        {
        }

        public UpdateIndexesException(string format, params object[] args) : base(format, args)
        {
        }
    }
}
