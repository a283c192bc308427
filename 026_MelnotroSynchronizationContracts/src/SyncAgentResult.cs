namespace Melnotro.Synchronization.Contracts
{
    /// <summary>
    /// Represents result of synchronization.
    /// </summary>
    public struct SyncAgentResult
    {
        /// <summary>
        /// Gets flag indicating whether synchronization was completed successfully.
        /// </summary>
        public bool Success {get;set;}

        /// <summary>
        /// Gets error message if synchronization was failed.
        /// </summary>
        public string Message { get; set; }
    }
}
