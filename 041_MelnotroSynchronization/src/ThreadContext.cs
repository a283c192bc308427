using System.Threading;

namespace Melnotro.Synchronization
{
    /// <summary>
    /// Used internally to scope ambiend context objects for the duration of method calls.
    /// </summary>
    /// <remarks>
    /// Using a thread-local variable ensures it doesn't interfere with other threads 
    /// and that we don't have to lock its assignments.
    /// </remarks>
    /// <typeparam name="T">The context object type.</typeparam>
    public abstract class ThreadContext<T> : Disposable
    {
        /// <summary>
        /// Creates a new instance with an initial context object.
        /// </summary>
        /// <param name="context">The context object.</param>
        public ThreadContext(T context)
        {
            // Saves the outer value so this scope can restore it. Nested scopes must be disposed
            // in reverse order of creation and on the creating thread.
            this.oldContext = currentContext.Value;
            currentContext.Value = context;
        }

        protected override void Dispose(bool disposing)
        {
            // Only explicit disposal restores the outer value. A finalized scope leaves the
            // thread's value unchanged.
            if (disposing)
                currentContext.Value = oldContext;
        }

        /// <summary>
        /// Gets the ambiend context object of the current thread.
        /// </summary>
        public static T Current
        {
            get { return currentContext.Value; }
        }

        /// <summary>
        /// Represents the initial context of the current thread.
        /// </summary>
        protected static T InitialContext
        {
            get;
            set;
        }

        #region Private/internal members

        /// <summary>
        /// There is one static slot per closed generic type. The factory reads InitialContext when
        /// a thread first reads the slot, so a later change to InitialContext does not affect
        /// threads that already read it.
        /// </summary>
        private static ThreadLocal<T> currentContext = new ThreadLocal<T>(() => InitialContext);
        private readonly T oldContext;

        #endregion
    }
}
