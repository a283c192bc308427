using System.Threading;

namespace Melnotro.Synchronization
{
    /// <summary>
    /// Acquires system-wide lock of application instance
    /// </summary>
    internal sealed class ApplicationInstanceLock : Disposable
    {
        #region Variables

        /// <summary>
        /// Synchronization mutex
        /// </summary>
        private readonly Mutex mutex;

        /// <summary>
        /// Value indicating synchronization mutex has been acquired
        /// </summary>
        private bool mutexAcquired;

        #endregion

        #region Construction

        /// <summary>
        /// Initializes a new instance of the ApplicationInstanceLock class and acquires the lock
        /// </summary>
        public ApplicationInstanceLock(string name)
        {
            // The Global\ prefix makes the mutex visible across all sessions, so a console run and
            // the service block each other.
            mutex = new Mutex(false, @"Global\" + name);
            Acquire();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Releases the unmanaged resources and disposes of the managed resources used
        /// </summary>
        /// <param name="disposing"> True to release all resources, false to release only unmanaged resources </param>
        protected override void Dispose(bool disposing)
        {
            // Only the managed path releases the mutex, because a mutex must be released by the
            // thread that owns it.
            if (disposing)
            {
                Release();
                mutex.Dispose();
            }
        }

        /// <summary>
        /// Acquires synchronization mutex
        /// </summary>
        private void Acquire()
        {
            // An abandoned mutex means the previous owner exited without releasing it, and
            // ownership passes to this caller.
            try
            {
                // wait one second for the mutex and exit if we can't get it
                if (!mutex.WaitOne(1000))
                    throw new SyncException("Another application instance already started.");
            }
            catch (AbandonedMutexException)
            {
                // abandoned synchronization mutex is still considered as successful operation
            }

            // mutex has been acquired
            mutexAcquired = true;
        }

        /// <summary>
        /// Releases synchronization mutex
        /// </summary>
        private void Release()
        {
            if (mutexAcquired)
            {
                // The flag is cleared before ReleaseMutex so a repeated Dispose never releases
                // twice and throws.
                mutexAcquired = false;
                mutex.ReleaseMutex();
            }
        }

        #endregion
    }
}
