namespace Melnotro.Synchronization.Contracts
{
    /// <summary>
    ///     Binding type for Sync agent.
    /// </summary>
    public enum SyncAgentBinding
    {
        /// <summary>
        ///     The BasicHttp binding.
        /// </summary>
        BasicHttp,

        /// <summary>
        ///     The WebHttp binding.
        /// </summary>
        WebHttp,

        /// <summary>
        ///     The NetTcp binding.
        /// </summary>
        NetTcp,

        /// <summary>
        ///     The WebHttp binding, as the client names it.
        /// </summary>
        JsonHttp = WebHttp,
    }
}
