namespace Melnotro.Synchronization.Contracts
{
    /// <summary>
    /// Unknown is the default, and it is also what a missing HTTP header decodes to.
    /// </summary>
    public enum SyncAgentCaller
    {
        /// <summary>
        ///     Unknown sync agent calller.
        /// </summary>
        Unknown,

        /// <summary>
        ///     Other sync agent caller.
        /// </summary>
        SyncAgent,

        /// <summary>
        ///     Any caller (an operation that names no caller).
        /// </summary>
        Any = Unknown,
    }
}
