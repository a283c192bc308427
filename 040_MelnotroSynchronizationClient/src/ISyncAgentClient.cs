using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Melnotro.Synchronization.Contracts;

namespace Melnotro.Synchronization.Client
{
    /// <summary>
    /// Represents a client of the sync agent service.
    /// </summary>
    public interface ISyncAgentClient
    {
        /// <summary>
        /// Start the synchronization.
        /// </summary>
        void Synchronize();

        /// <summary>
        /// Cancel any on-going synchronization process.
        /// </summary>
        void Cancel();

        /// <summary>
        /// Check if the synchronization process can be cancelled.
        /// </summary>
        bool CanCancel();

        /// <summary>
        /// Gets the current agent state.
        /// </summary>
        SyncAgentState GetState();

        /// <summary>
        /// Gets the last synchronization result.
        /// </summary>
        SyncAgentResult GetLastResult();

        /// <summary>
        /// Gets a content package asynchronously.
        /// </summary>
        /// <param name="contentVersion">The client's current content version so that the client can decide whether or not deletes in the content package can be performed or only add/updates.</param>
        /// <returns>A task that complete when the content package has been accepted.</returns>
        Task<Stream> GetContentPackageAsync(string contentVersion);

        /// <summary>
        /// Gets a content package as a stream.
        /// </summary>
        /// <param name="contentVersion">The content version.</param>
        /// <returns>A content package stream.</returns>
        Stream GetContentPackage(string contentVersion);

        /// <summary>
        /// Gets a content package as a stream.
        /// </summary>
        /// <param name="contentVersion">The content version.</param>
        /// <param name="cancelToken">Allow cancellation of this method.</param>
        /// <returns>A content package stream.</returns>
        Stream GetContentPackage(string contentVersion, CancellationToken cancelToken);
    }
}
