using System.Threading;

namespace Melnotro.Synchronization
{
    /// <summary>
    /// Used internally to track cancellation events within the same thread.
    /// </summary>
    public sealed class CancellationContext : ThreadContext<CancellationToken>
    {
        /// <summary>
        /// Creates a new instance with an initial context object.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        public CancellationContext(CancellationToken cancellationToken) : base(cancellationToken) { }

        static CancellationContext()
        {
            // Threads that never entered a scope see CancellationToken.None as Current. It is set
            // before the first instance of this class is created.
            InitialContext = CancellationToken.None;
        }
    }
}
