using System.IO;
using System.Threading.Tasks;

namespace Melnotro.Synchronization.Client
{
    public abstract partial class SyncAgentClientBase
    {
        /// <summary>
        /// Gets a content package asynchronously.
        /// </summary>
        /// <param name="contentVersion">The client's current content version.</param>
        /// <returns>A task that completes with the content package stream.</returns>
        public Task<Stream> GetContentPackageAsync(string contentVersion)
        {
            return Task<Stream>.Factory.FromAsync(Channel.BeginGetContentPackage, Channel.EndGetContentPackage, contentVersion, null);
        }
    }
}
