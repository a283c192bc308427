using System;
using Melnotro.Synchronization.Contracts;

namespace Melnotro.Synchronization.Client
{
    /// <summary>
    /// Defines a bunch of (configurable) options that a <see cref="ISyncAgentClient"/> can use.
    /// </summary>
    public sealed class SyncAgentClientOptions
    {
        /// <summary>
        /// Default hands out this one shared instance, and its setters are public, so changing it
        /// alters every client created later with null options. 10 GiB is 10,737,418,240 bytes,
        /// which is beyond int, hence the long arithmetic. 64 KiB is 65,536 bytes.
        /// </summary>
        private static readonly SyncAgentClientOptions defaultOptions = new SyncAgentClientOptions
        {
            SendReceiveTimeout = new TimeSpan(0, 10, 0),
            GetContentPackageTimeout = new TimeSpan(0, 30, 0),
            MaxMessageSize = 10L * 1024L * 1024L * 1024L,
            MaxBufferSize = 64 * 1024
        };

        /// <summary>
        /// Gets the default communication options. Not intended for changing of the values of these options.
        /// </summary>
        public static SyncAgentClientOptions Default
        {
            // Returns the same instance every time, not a copy.
            get { return defaultOptions; }
        }

        /// <summary>
        /// Gets or sets the amount of time without any activity on the established connection before an exception is thrown for send and receive operations.
        /// The timer for the send operation is reset for each segment of the message sent. The timer for the receive operation is reset for each message received.
        /// Activity for the receive operation is defined as any activity at the transport level, including receipt of keep-alives.
        /// </summary>
        public TimeSpan SendReceiveTimeout { get; set; }

        /// <summary>
        /// Gets or sets the amount of time until the <see cref="ISyncAgentClient.GetContentPackage(string)"/> method operation must have finished receiving the response, or an exception is thrown.
        /// </summary>
        public TimeSpan GetContentPackageTimeout { get; set; }

        /// <summary>
        /// Gets or sets the maximum number of bytes allowed in received messages. This includes headers. Messages that exceed this size are rejected
        /// and the connection is dropped with a quota exception.
        /// </summary>
        public long MaxMessageSize { get; set; }

        /// <summary>
        /// Gets or sets the maximum size of the buffers used for sending and receiving message.
        /// Senders and receivers use buffers for sending and receiving messages. A buffer containing a message is copied into the receiving application object.
        /// Since the message is meant to be received by the application, the message cannot exceed the buffer size.
        /// The MaxBufferSize property applies to buffered modes and streamed input modes.
        /// </summary>
        public int MaxBufferSize { get; set; }
    }
}
