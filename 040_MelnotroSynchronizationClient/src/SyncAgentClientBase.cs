using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using Melnotro.Synchronization.Contracts;

namespace Melnotro.Synchronization.Client
{
    /// <summary>
    /// Base class for a client that uses the given contract to communicate with the sync service.
    /// </summary>
    public abstract class SyncAgentClientBase<T> : Disposable where T : class
    {
        /// <summary>
        /// The factory owns the channel created from it. Aborting or closing the factory ends that
        /// channel too, and a closed factory cannot be reopened.
        /// </summary>
        [Using]
        private ChannelFactory<T> factory;
        /// <summary>
        /// One channel is created per client and reused for every call, so every call carries the
        /// same header instance and the session id stored from earlier replies.
        /// </summary>
        private T channel;
        /// <summary>
        /// Kept by reference. Size limits and timeouts are copied into the binding at construction,
        /// so later changes to them have no effect. GetContentPackageTimeout is read again on every
        /// GetContentPackage call.
        /// </summary>
        private SyncAgentClientOptions options;

        /// <summary>
        /// Create the client endpoint.
        /// </summary>
        /// <param name="binding">The binding to use for communicating with the remote address.</param>
        /// <param name="remoteAddress">The destination remote address.</param>
        /// <param name="sessionId">The server-side sync agent session.</param>
        /// <param name="options">Additional configurable options (leave null to use default options).</param>
        protected SyncAgentClientBase(SyncAgentBinding binding, Uri remoteAddress, string sessionId, SyncAgentClientOptions options = null)
            : this(binding, remoteAddress.ToString(), new SyncAgentMessageHeader() { SessionId = sessionId }, options) { }

        /// <summary>
        /// Create the client endpoint.
        /// </summary>
        /// <param name="binding">The binding to use for communicating with the remote address.</param>
        /// <param name="remoteAddress">The destination remote address.</param>
        /// <param name="sessionId">The server-side sync agent session.</param>
        /// <param name="options">Additional configurable options (leave null to use default options).</param>
        protected SyncAgentClientBase(SyncAgentBinding binding, string remoteAddress, string sessionId, SyncAgentClientOptions options = null)
            : this(binding, remoteAddress, new SyncAgentMessageHeader() { SessionId = sessionId }, options) { }

        /// <summary>
        /// Create the client endpoint.
        /// </summary>
        /// <param name="binding">The binding to use for communicating with the remote address.</param>
        /// <param name="remoteAddress">The destination remote address.</param>
        /// <param name="userName">The user name for authentication to the server service (typically SOA token).</param>
        /// <param name="password">The password for authentication to the server service (typically SOA password).</param>
        /// <param name="options">Additional configurable options (leave null to use default options).</param>
        protected SyncAgentClientBase(SyncAgentBinding binding, Uri remoteAddress, string userName, string password, SyncAgentClientOptions options = null)
            : this(binding, remoteAddress.ToString(), new SyncAgentMessageHeader() { UserName = userName, Password = password, SecureLogin = false }, options) { }

        /// <summary>
        /// Create the client endpoint.
        /// </summary>
        /// <param name="binding">The binding to use for communicating with the remote address.</param>
        /// <param name="remoteAddress">The destination remote address.</param>
        /// <param name="userName">The user name for authentication to the server service (typically SOA token).</param>
        /// <param name="password">The password for authentication to the server service (typically SOA password).</param>
        /// <param name="options">Additional configurable options (leave null to use default options).</param>
        protected SyncAgentClientBase(SyncAgentBinding binding, string remoteAddress, string userName, string password, SyncAgentClientOptions options = null)
            : this(binding, remoteAddress, new SyncAgentMessageHeader() { UserName = userName, Password = password, SecureLogin = false }, options) { }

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
            : this(binding, remoteAddress.ToString(), new SyncAgentMessageHeader() { UserName = userName, Password = password, SecureLogin = secureLogin }, options) { }

        /// <summary>
        /// Create the client endpoint.
        /// </summary>
        /// <param name="binding">The binding to use for communicating with the remote address.</param>
        /// <param name="remoteAddress">The destination remote address.</param>
        /// <param name="userName">The user name for authentication to the server service (typically SOA token).</param>
        /// <param name="password">The password for authentication to the server service (typically SOA password)</param>
        /// <param name="secureLogin">Whether to use secure login authentication for communication with the server service.</param>
        /// <param name="options">Additional configurable options (leave null to use default options).</param>
        protected SyncAgentClientBase(SyncAgentBinding binding, string remoteAddress, string userName, string password, bool secureLogin,
            SyncAgentClientOptions options = null)
            : this(binding, remoteAddress, new SyncAgentMessageHeader() { UserName = userName, Password = password, SecureLogin = secureLogin }, options) { }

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
            : this(binding, remoteAddress.ToString(), new SyncAgentMessageHeader() { SessionId = sessionId, UserName = userName, Password = password, SecureLogin = secureLogin }, options) { }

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
        protected SyncAgentClientBase(SyncAgentBinding binding, string remoteAddress, string sessionId, string userName, string password, bool secureLogin,
            SyncAgentClientOptions options = null)
            : this(binding, remoteAddress, new SyncAgentMessageHeader() { SessionId = sessionId, UserName = userName, Password = password, SecureLogin = secureLogin }, options) { }

        /// <summary>
        /// Create the client.
        /// </summary>
        /// <param name="binding">The binding to use when exchanging requests and responses with the remote address.</param>
        /// <param name="remoteAddress">The endpoint destination address (Uri).</param>
        /// <param name="header">Header information that will be sent via ALL eventual messages ("client hello").</param>
        /// <param name="options">Additional configurable options (leave null to use default options).</param>
        protected SyncAgentClientBase(SyncAgentBinding binding, Uri remoteAddress, ISyncAgentMessageHeader header, SyncAgentClientOptions options = null)
            : this(binding, remoteAddress.ToString(), header, options) { }

        /// <summary>
        /// Create the client endpoint.
        /// </summary>
        /// <param name="binding">The binding to use for communicating with the remote address.</param>
        /// <param name="remoteAddress">The destination remote address.</param>
        /// <param name="header">Header information that will be sent via ALL eventual messages ("client hello").</param>
        /// <param name="options">Additional configurable options (leave null to use default options).</param>
        protected SyncAgentClientBase(SyncAgentBinding binding, string remoteAddress, ISyncAgentMessageHeader header, SyncAgentClientOptions options = null)
        {
            // Must be set before GetBinding runs, because GetBinding reads these option values;
            // leaving it null would throw NullReferenceException there. With the Uri overloads, a
            // null address already throws from ToString before this body runs.
            this.options = options ?? SyncAgentClientOptions.Default;

            // GetBinding throws for an unknown binding value before the factory exists. The
            // factory parses the address string, so a malformed address also fails here.
            this.factory = new ChannelFactory<T>(GetBinding(binding), remoteAddress);
            // Endpoint behaviors are applied when the factory opens, and CreateChannel below opens
            // it, so they must be added before that call. The header instance passed in is shared
            // by every message and gets its SessionId overwritten from replies.
            this.factory.Endpoint.Behaviors.Add(new SyncAgentClientMessageBehavior(header));

            // WebHttpBinding needs a WebHttpBehavior on the endpoint to map operations to HTTP
            // requests. The other bindings do not use it.
            if (binding == SyncAgentBinding.JsonHttp)
            {
                // Faults reported by the service then surface as FaultException on this side
                // instead of a plain HTTP error.
                this.factory.Endpoint.Behaviors.Add(new WebHttpBehavior { FaultExceptionEnabled = true });
            }

            // This call opens the factory. Behaviors added after this point do not apply to the
            // channel.
            this.channel = factory.CreateChannel();
        }

        /// <summary>
        /// Abort the communication channel.
        /// </summary>
        public void Abort()
        {
            // Tears down the factory and its channel immediately, without a graceful close. The
            // factory cannot be reopened, so every later call through Channel fails and a new
            // client is needed.
            factory.Abort();
        }

        /// <summary>
        /// Gets the communication channel.
        /// </summary>
        protected T Channel
        {
            // The channel is assigned only in the constructor. It is never recreated after a fault
            // or an abort.
            get { return channel; }
        }

        /// <summary>
        /// Gets the communication options.
        /// </summary>
        protected SyncAgentClientOptions Options
        {
            // Returns the instance given to the constructor, or the shared Default when none was
            // given, so changes made through it reach the shared defaults.
            get { return options; }
        }

        /// <summary>
        /// Create the proper binding type.
        /// </summary>
        private Binding GetBinding(SyncAgentBinding bindingType)
        {
            // All three bindings use streamed transfer with the same limits and timeouts.
            // Streaming lets MaxReceivedMessageSize (10 GiB by default) exceed MaxBufferSize (64
            // KiB); in buffered mode the two values must be equal.
            switch (bindingType)
            {
                case SyncAgentBinding.BasicHttp:
                    var binding1 = new BasicHttpBinding();
                    // The binding adds no credentials. User name, password and session id reach
                    // the server only through the sync agent header.
                    binding1.Security.Mode = BasicHttpSecurityMode.None;
                    // MTOM sends binary content as separate MIME parts instead of base64 text
                    // inside the XML, so a large package is not inflated by about a third.
                    binding1.MessageEncoding = WSMessageEncoding.Mtom;
                    // The package stream can be read as it arrives instead of the whole message
                    // being buffered in memory first.
                    binding1.TransferMode = TransferMode.Streamed;
                    binding1.MaxReceivedMessageSize = options.MaxMessageSize;
                    // In streamed mode this bounds only the buffered part of the message, the
                    // headers, not the streamed body.
                    binding1.MaxBufferSize = options.MaxBufferSize;
                    // The same timeout applies in both directions; with the defaults that is ten
                    // minutes.
                    binding1.SendTimeout = options.SendReceiveTimeout;
                    binding1.ReceiveTimeout = options.SendReceiveTimeout;
                    return binding1;

                // There is no MTOM encoding for this binding. It depends on the WebHttpBehavior
                // added in the constructor.
                case SyncAgentBinding.JsonHttp:
                    var binding2 = new WebHttpBinding();
                    binding2.Security.Mode = WebHttpSecurityMode.None;
                    binding2.TransferMode = TransferMode.Streamed;
                    binding2.MaxReceivedMessageSize = options.MaxMessageSize;
                    binding2.MaxBufferSize = options.MaxBufferSize;
                    binding2.SendTimeout = options.SendReceiveTimeout;
                    binding2.ReceiveTimeout = options.SendReceiveTimeout;
                    return binding2;

                // NetTcp uses its own binary framing, so no message encoding is set.
                case SyncAgentBinding.NetTcp:
                    var binding3 = new NetTcpBinding();
                    binding3.Security.Mode = SecurityMode.None;
                    binding3.TransferMode = TransferMode.Streamed;
                    binding3.MaxReceivedMessageSize = options.MaxMessageSize;
                    binding3.MaxBufferSize = options.MaxBufferSize;
                    binding3.SendTimeout = options.SendReceiveTimeout;
                    binding3.ReceiveTimeout = options.SendReceiveTimeout;
                    return binding3;

                default:
                    // Reached for any value not listed above, such as an integer cast to
                    // SyncAgentBinding. The constructor then fails before a factory is created.
                    throw new SyncException("Unknown binding type: {0}", bindingType);
            }
        }
    }
}
