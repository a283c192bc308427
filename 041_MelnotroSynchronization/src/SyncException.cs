/*
 * Exception type raised by this library's services, with message, formatted-message and
 * inner-exception constructors.
 */
using System;

namespace Melnotro.Synchronization
{
    /// <summary>
    /// Default exception raised by SyncAgent services.
    /// </summary>
    public class SyncException : System.Exception
    {
        public SyncException()
            : base()
        {
        }

        public SyncException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// The message is built with String.Format, so placeholders in format must match the count
        /// of args.
        /// </summary>
        public SyncException(string format, params object[] args)
            : base(String.Format(format, args))
        {
        }

        public SyncException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
