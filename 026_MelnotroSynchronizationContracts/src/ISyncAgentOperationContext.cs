using Melnotro.Sdk.DxpAppServer;

namespace Melnotro.Synchronization.Contracts
{
    public interface ISyncAgentOperationContext : ISyncAgentMessageHeader
    {
        /// <summary>
        ///     Gets accessible user.
        /// </summary>
        IDSUser IdsUser { get; }

        /// <summary>
        ///     Gets flag indication whether client with specified session identifier exists.
        /// </summary>
        bool IsSessionExists { get; }
        
        /// <summary>
        ///     Gets flag indication whether user credentials are exists.
        /// </summary>
        bool IsCredentialsExists { get; }

        /// <summary>
        ///     Returns flag indication whether user is anonymous.
        /// </summary>
        bool IsAnonymous { get; }

        /// <summary>
        ///     Validates sync context.
        /// </summary>
        void Validate();

        /// <summary>
        ///     Makes operation context active.
        /// </summary>
        void Register();

        /// <summary>
        ///     Makes operation context inactive.
        /// </summary>
        void Unregister();
    }
}
