using System;

namespace Melnotro.Synchronization.Contracts
{
    /// <summary>
    ///     Contains information about operation requirements.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class OperationRequirementsAttribute : Attribute
    {
        /// <summary>
        ///     Gets or sets the caller of sync agent.
        /// </summary>
        public SyncAgentCaller Caller { get; set; }

        /// <summary>
        ///     Gets or sets flag indicating whether operation is available for administrators only.
        /// </summary>
        public bool Admin { get; set; }

        /// <summary>
        ///     Gets or sets flag indicating whether the vault version of the caller must be checked.
        /// </summary>
        public bool CheckVaultVersion { get; set; }
    }
}
