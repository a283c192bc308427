namespace Melnotro.Synchronization.Contracts
{
    /// <summary>
    ///     Sync mode for Sync Agent.
    /// </summary>
    public enum SyncAgentMode
    {
        /// <summary>
        ///     Master mode.
        /// </summary>
        Master,

        /// <summary>
        ///     Slave mode.
        /// </summary>
        Slave,
    }
}
