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

        /// <summary>
        ///     Neither mode set: the agent serves content and is not synchronized itself.
        /// </summary>
        All,
    }
}
