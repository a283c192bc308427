namespace Melnotro.Synchronization.Contracts
{
    /// <summary>
    ///     Represents current state of sync agent.
    /// </summary>
    public enum SyncAgentState
    {
        /// <summary>
        ///     Sync Agent is ready to synchronize (either for sending or getting content).
        /// </summary>
        Ready,

        /// <summary>
        ///     Synchronization is pending and not actually started.
        /// </summary>
        SynchronizationPending,

        /// <summary>
        ///     Synchronization in progress.
        /// </summary>
        SynchronizationInProgress,

        /// <summary>
        ///     Ready, as the agent names it.
        /// </summary>
        Idle = Ready,

        /// <summary>
        ///     Synchronization pending, as the agent names it.
        /// </summary>
        Synchronizing = SynchronizationPending,

        /// <summary>
        ///     Synchronization in progress (the package is loaded and applied), as the agent names it.
        /// </summary>
        Loading = SynchronizationInProgress,
    }
}
