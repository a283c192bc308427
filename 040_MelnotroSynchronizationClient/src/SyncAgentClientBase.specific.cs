using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Melnotro.Synchronization.Contracts;

namespace Melnotro.Synchronization.Client
{
    /// <summary>
    /// Base class for a client that uses the <pre>ISyncAgent</pre> sync service contract.
    /// </summary>
    public abstract partial class SyncAgentClientBase : SyncAgentClientBase<ISyncAgent>, ISyncAgentClient
    {
        /// <summary>
        /// Create the client endpoint.
        /// </summary>
        /// <param name="binding">The binding to use for communicating with the remote address.</param>
        /// <param name="remoteAddress">The destination remote address.</param>
        /// <param name="sessionId">The server-side sync agent session.</param>
        /// <param name="options">Additional configurable options (leave null to use default options).</param>
        protected SyncAgentClientBase(SyncAgentBinding binding, Uri remoteAddress, string sessionId, SyncAgentClientOptions options = null)
            : base(binding, remoteAddress, sessionId, options) { }

        /// <summary>
        /// Create the client endpoint.
        /// </summary>
        /// <param name="binding">The binding to use for communicating with the remote address.</param>
        /// <param name="remoteAddress">The destination remote address.</param>
        /// <param name="sessionId">The server-side sync agent session.</param>
        /// <param name="options">Additional configurable options (leave null to use default options).</param>
        protected SyncAgentClientBase(SyncAgentBinding binding, string remoteAddress, string sessionId, SyncAgentClientOptions options = null)
            : base(binding, remoteAddress, sessionId, options) { }

        /// <summary>
        /// Create the client endpoint.
        /// </summary>
        /// <param name="binding">The binding to use for communicating with the remote address.</param>
        /// <param name="remoteAddress">The destination remote address.</param>
        /// <param name="userName">The user name for authentication to the server service (typically SOA token).</param>
        /// <param name="password">The password for authentication to the server service (typically SOA password).</param>
        /// <param name="options">Additional configurable options (leave null to use default options).</param>
        protected SyncAgentClientBase(SyncAgentBinding binding, Uri remoteAddress, string userName, string password, SyncAgentClientOptions options = null)
            : base(binding, remoteAddress, userName, password, options) { }

        /// <summary>
        /// Create the client endpoint.
        /// </summary>
        /// <param name="binding">The binding to use for communicating with the remote address.</param>
        /// <param name="remoteAddress">The destination remote address.</param>
        /// <param name="userName">The user name for authentication to the server service (typically SOA token).</param>
        /// <param name="password">The password for authentication to the server service (typically SOA password).</param>
        /// <param name="options">Additional configurable options (leave null to use default options).</param>
        protected SyncAgentClientBase(SyncAgentBinding binding, string remoteAddress, string userName, string password, SyncAgentClientOptions options = null)
            : base(binding, remoteAddress, userName, password, options) { }

        /// <summary>
        /// Create the client endpoint.
        /// </summary>
        /// <param name="binding">The binding to use for communicating with the remote address.</param>
        /// <param name="remoteAddress">The destination remote address.</param>
        /// <param name="userName">The user name for authentication to the server service (typically SOA token).</param>
        /// <param name="password">The password for authentication to the server service (typically SOA password)</param>
        /// <param name="secureLogin">Whether to use secure login authentication for communication with the server service.</param>
        /// <param name="options">Additional configurable options (leave null to use default options).</param>
        protected SyncAgentClientBase(SyncAgentBinding binding, Uri remoteAddress, string userName, string password, bool secureLogin, SyncAgentClientOptions options = null)
            : base(binding, remoteAddress, userName, password, secureLogin, options) { }

        /// <summary>
        /// Create the client endpoint.
        /// </summary>
        /// <param name="binding">The binding to use for communicating with the remote address.</param>
        /// <param name="remoteAddress">The destination remote address.</param>
        /// <param name="userName">The user name for authentication to the server service (typically SOA token).</param>
        /// <param name="password">The password for authentication to the server service (typically SOA password)</param>
        /// <param name="secureLogin">Whether to use secure login authentication for communication with the server service.</param>
        /// <param name="options">Additional configurable options (leave null to use default options).</param>
        protected SyncAgentClientBase(SyncAgentBinding binding, string remoteAddress, string userName, string password, bool secureLogin, SyncAgentClientOptions options = null)
            : base(binding, remoteAddress, userName, password, secureLogin, options) { }

        /// <summary>
        /// Create the client endpoint.
        /// </summary>
        /// <param name="binding">The binding to use for communicating with the remote address.</param>
        /// <param name="remoteAddress">The destination remote address.</param>
        /// <param name="sessionId">The server-side sync agent session.</param>
        /// <param name="userName">The user name for authentication to the server service (typically SOA token).</param>
        /// <param name="password">The password for authentication to the server service (typically SOA password)</param>
        /// <param name="secureLogin">Whether to use secure login authentication for communication with the server service.</param>
        /// <param name="options">Additional configurable options (leave null to use default options).</param>
        protected SyncAgentClientBase(SyncAgentBinding binding, Uri remoteAddress, string sessionId, string userName, string password, bool secureLogin, SyncAgentClientOptions options = null)
            : base(binding, remoteAddress, sessionId, userName, password, secureLogin, options) { }

        /// <summary>
        /// Create the client endpoint.
        /// </summary>
        /// <param name="binding">The binding to use for communicating with the remote address.</param>
        /// <param name="remoteAddress">The destination remote address.</param>
        /// <param name="sessionId">The server-side sync agent session.</param>
        /// <param name="userName">The user name for authentication to the server service (typically SOA token).</param>
        /// <param name="password">The password for authentication to the server service (typically SOA password)</param>
        /// <param name="secureLogin">Whether to use secure login authentication for communication with the server service.</param>
        /// <param name="options">Additional configurable options (leave null to use default options).</param>
        protected SyncAgentClientBase(SyncAgentBinding binding, string remoteAddress, string sessionId, string userName, string password, bool secureLogin, SyncAgentClientOptions options = null)
            : base(binding, remoteAddress, sessionId, userName, password, secureLogin, options) { }

        /// <summary>
        /// Create the client.
        /// </summary>
        /// <param name="binding">The binding to use when exchanging requests and responses with the remote address.</param>
        /// <param name="remoteAddress">The endpoint destination address (Uri).</param>
        /// <param name="header">Header information that will be sent via ALL eventual messages ("client hello").</param>
        /// <param name="options">Additional configurable options (leave null to use default options).</param>
        protected SyncAgentClientBase(SyncAgentBinding binding, Uri remoteAddress, ISyncAgentMessageHeader header, SyncAgentClientOptions options = null)
            : base(binding, remoteAddress, header, options) { }

        /// <summary>
        /// Create the client endpoint.
        /// </summary>
        /// <param name="binding">The binding to use for communicating with the remote address.</param>
        /// <param name="remoteAddress">The destination remote address.</param>
        /// <param name="header">Header information that will be sent via ALL eventual messages ("client hello").</param>
        /// <param name="options">Additional configurable options (leave null to use default options).</param>
        protected SyncAgentClientBase(SyncAgentBinding binding, string remoteAddress, ISyncAgentMessageHeader header, SyncAgentClientOptions options = null)
           : base(binding, remoteAddress, header, options) { }

        /// <summary>
        /// Start the synchronization.
        /// </summary>
        public void Synchronize()
        {
            // Each call goes through the shared channel, so the inspector adds the sync agent
            // header and stores any session id returned in the reply. Communication and fault
            // exceptions from WCF reach the caller unchanged.
            Channel.Synchronize();
        }

        /// <summary>
        /// Cancel any on-going synchronization process.
        /// </summary>
        public void Cancel()
        {
            // Sent to the service as a separate request. It does not abort the channel or end a
            // pending GetContentPackage wait on this side.
            Channel.Cancel();
        }

        /// <summary>
        /// Check if the synchronization process can be cancelled.
        /// </summary>
        public bool CanCancel()
        {
            // The answer reflects the service state at the time of the call and may have changed
            // by the time Cancel is sent.
            return Channel.CanCancel();
        }

        /// <summary>
        /// Gets the current agent state.
        /// </summary>
        public SyncAgentState GetState()
        {
            // Nothing is cached on the client; each call is a round trip to the service.
            return Channel.GetState();
        }

        /// <summary>
        /// Gets the last synchronization result.
        /// </summary>
        public SyncAgentResult GetLastResult()
        {
            return Channel.GetLastResult();
        }

        /// <summary>
        /// Gets a content package as a stream.
        /// </summary>
        /// <param name="contentVersion">The content version.</param>
        /// <returns>A content package stream.</returns>
        public Stream GetContentPackage(string contentVersion)
        {
            // Without a token, the only limit is Options.GetContentPackageTimeout, which is 30
            // minutes with the defaults.
            return GetContentPackage(contentVersion, CancellationToken.None);
        }

        /// <summary>
        /// Gets a content package as a stream.
        /// </summary>
        /// <param name="contentVersion">The content version.</param>
        /// <param name="cancelToken">Allow cancellation of this method.</param>
        /// <returns>A content package stream.</returns>
        public Stream GetContentPackage(string contentVersion, CancellationToken cancelToken)
        {
            // The async call is started without the cancellation token. Cancelling or timing out
            // only ends the wait below, and the request itself keeps running.
            Task<Stream> task = GetContentPackageAsync(contentVersion);
            // Wait takes whole milliseconds, so the default 30 minutes becomes 1,800,000.
            // Convert.ToInt32 rounds to the nearest integer and throws OverflowException beyond
            // int.MaxValue milliseconds, about 24.8 days. A value of -1 ms waits without limit,
            // and other negative values make Wait throw ArgumentOutOfRangeException. A cancelled
            // token makes Wait throw OperationCanceledException.
            if (!task.Wait(Convert.ToInt32(Options.GetContentPackageTimeout.TotalMilliseconds), cancelToken))
            {
                // Wait returns false only when the timeout elapsed while the task was still
                // running.
                throw new SyncException("GetContentPackage has timed out.");
            }
            // Reached only after Wait returned true. A faulted or cancelled task makes Wait throw
            // AggregateException first, so Result does not block here.
            return task.Result;
        }
    }

    /// <summary>
    /// The <see cref="SyncAgentClientBase"/> is a base class for client implementations, 
    /// the <see cref="SyncAgentClient"/> is a much simpler client that can be used as-is.
    /// </summary>
    public sealed class SyncAgentClient : SyncAgentClientBase
    {
        /// <summary>
        /// Create the client endpoint.
        /// </summary>
        /// <param name="binding">The binding to use for communicating with the remote address.</param>
        /// <param name="remoteAddress">The destination remote address.</param>
        /// <param name="sessionId">The server-side sync agent session.</param>
        /// <param name="options">Additional configurable options (leave null to use default options).</param>
        public SyncAgentClient(SyncAgentBinding binding, Uri remoteAddress, string sessionId, SyncAgentClientOptions options = null)
            : base(binding, remoteAddress, sessionId, options) { }

        /// <summary>
        /// Create the client endpoint.
        /// </summary>
        /// <param name="binding">The binding to use for communicating with the remote address.</param>
        /// <param name="remoteAddress">The destination remote address.</param>
        /// <param name="sessionId">The server-side sync agent session.</param>
        /// <param name="options">Additional configurable options (leave null to use default options).</param>
        public SyncAgentClient(SyncAgentBinding binding, string remoteAddress, string sessionId, SyncAgentClientOptions options = null)
            : base(binding, remoteAddress, sessionId, options) { }

        /// <summary>
        /// Create the client endpoint.
        /// </summary>
        /// <param name="binding">The binding to use for communicating with the remote address.</param>
        /// <param name="remoteAddress">The destination remote address.</param>
        /// <param name="userName">The user name for authentication to the server service (typically SOA token).</param>
        /// <param name="password">The password for authentication to the server service (typically SOA password).</param>
        /// <param name="options">Additional configurable options (leave null to use default options).</param>
        public SyncAgentClient(SyncAgentBinding binding, Uri remoteAddress, string userName, string password, SyncAgentClientOptions options = null)
            : base(binding, remoteAddress, userName, password, options) { }

        /// <summary>
        /// Create the client endpoint.
        /// </summary>
        /// <param name="binding">The binding to use for communicating with the remote address.</param>
        /// <param name="remoteAddress">The destination remote address.</param>
        /// <param name="userName">The user name for authentication to the server service (typically SOA token).</param>
        /// <param name="password">The password for authentication to the server service (typically SOA password).</param>
        /// <param name="options">Additional configurable options (leave null to use default options).</param>
        public SyncAgentClient(SyncAgentBinding binding, string remoteAddress, string userName, string password, SyncAgentClientOptions options = null)
            : base(binding, remoteAddress, userName, password, options) { }

        /// <summary>
        /// Create the client endpoint.
        /// </summary>
        /// <param name="binding">The binding to use for communicating with the remote address.</param>
        /// <param name="remoteAddress">The destination remote address.</param>
        /// <param name="userName">The user name for authentication to the server service (typically SOA token).</param>
        /// <param name="password">The password for authentication to the server service (typically SOA password)</param>
        /// <param name="secureLogin">Whether to use secure login authentication for communication with the server service.</param>
        /// <param name="options">Additional configurable options (leave null to use default options).</param>
        public SyncAgentClient(SyncAgentBinding binding, Uri remoteAddress, string userName, string password, bool secureLogin,
            SyncAgentClientOptions options = null)
            : base(binding, remoteAddress, userName, password, secureLogin, options) { }

        /// <summary>
        /// Create the client endpoint.
        /// </summary>
        /// <param name="binding">The binding to use for communicating with the remote address.</param>
        /// <param name="remoteAddress">The destination remote address.</param>
        /// <param name="userName">The user name for authentication to the server service (typically SOA token).</param>
        /// <param name="password">The password for authentication to the server service (typically SOA password)</param>
        /// <param name="secureLogin">Whether to use secure login authentication for communication with the server service.</param>
        /// <param name="options">Additional configurable options (leave null to use default options).</param>
        public SyncAgentClient(SyncAgentBinding binding, string remoteAddress, string userName, string password, bool secureLogin,
            SyncAgentClientOptions options = null)
            : base(binding, remoteAddress, userName, password, secureLogin, options) { }

        /// <summary>
        /// Create the client endpoint.
        /// </summary>
        /// <param name="binding">The binding to use for communicating with the remote address.</param>
        /// <param name="remoteAddress">The destination remote address.</param>
        /// <param name="sessionId">The server-side sync agent session.</param>
        /// <param name="userName">The user name for authentication to the server service (typically SOA token).</param>
        /// <param name="password">The password for authentication to the server service (typically SOA password)</param>
        /// <param name="secureLogin">Whether to use secure login authentication for communication with the server service.</param>
        /// <param name="options">Additional configurable options (leave null to use default options).</param>
        public SyncAgentClient(SyncAgentBinding binding, Uri remoteAddress, string sessionId, string userName, string password, bool secureLogin,
            SyncAgentClientOptions options = null)
            : base(binding, remoteAddress, sessionId, userName, password, secureLogin, options) { }

        /// <summary>
        /// Create the client endpoint.
        /// </summary>
        /// <param name="binding">The binding to use for communicating with the remote address.</param>
        /// <param name="remoteAddress">The destination remote address.</param>
        /// <param name="sessionId">The server-side sync agent session.</param>
        /// <param name="userName">The user name for authentication to the server service (typically SOA token).</param>
        /// <param name="password">The password for authentication to the server service (typically SOA password)</param>
        /// <param name="secureLogin">Whether to use secure login authentication for communication with the server service.</param>
        /// <param name="options">Additional configurable options (leave null to use default options).</param>
        public SyncAgentClient(SyncAgentBinding binding, string remoteAddress, string sessionId, string userName, string password, bool secureLogin,
            SyncAgentClientOptions options = null)
            : base(binding, remoteAddress, sessionId, userName, password, secureLogin, options) { }
    }
}
