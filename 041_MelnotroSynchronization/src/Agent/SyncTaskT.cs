using System;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;

namespace Melnotro.Synchronization.Agent
{
    /// <summary>
    /// Represents an asynchronous SyncAgent task with result.
    /// </summary>
    /// <typeparam name="TResult">The result type.</typeparam>
    public partial class SyncTask<TResult> : Task<TResult>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new <see cref="T:Melnotro.Synchronization.Agent.SyncTask`1"/>, that represents a method with return value.
        /// </summary>
        /// <param name="action"></param>
        public SyncTask(Func<SyncTask<TResult>, TResult> action) : this(action, CancellationToken.None, TaskCreationOptions.None)
        {
        }

        /// <summary>
        /// Initializes a new <see cref="T:Melnotro.Synchronization.Agent.SyncTask`1"/>, that represents a method with return value.
        /// </summary>
        /// <param name="action"></param>
        /// <param name="state"></param>
        public SyncTask(Func<SyncTask<TResult>, object, TResult> action, object state) : this(action, state, CancellationToken.None, TaskCreationOptions.None)
        {
        }

        /// <summary>
        /// Initializes a new <see cref="T:Melnotro.Synchronization.Agent.SyncTask`1"/> with the specified cancellation token, that represents a method with return value.
        /// </summary>
        /// <param name="action"></param>
        /// <param name="cancellationToken"></param>
        public SyncTask(Func<SyncTask<TResult>, TResult> action, CancellationToken cancellationToken) : this(action, cancellationToken, TaskCreationOptions.None)
        {
        }

        /// <summary>
        /// Initializes a new <see cref="T:Melnotro.Synchronization.Agent.SyncTask`1"/> with the specified cancellation token, that represents a method with return value.
        /// </summary>
        /// <param name="action"></param>
        /// <param name="state"></param>
        /// <param name="cancellationToken"></param>
        public SyncTask(Func<SyncTask<TResult>, object, TResult> action, object state, CancellationToken cancellationToken) : this(action, state, cancellationToken, TaskCreationOptions.None)
        {
        }

        /// <summary>
        /// Initializes a new <see cref="T:Melnotro.Synchronization.Agent.SyncTask`1"/> with the specified <see cref="T:System.Threading.Tasks.TaskCreationOptions"/>, that represents a method with return value.
        /// </summary>
        /// <param name="action"></param>
        /// <param name="creationOptions"></param>
        public SyncTask(Func<SyncTask<TResult>, TResult> action, TaskCreationOptions creationOptions) : this(action, CancellationToken.None, creationOptions)
        {
        }

        /// <summary>
        /// Initializes a new <see cref="T:Melnotro.Synchronization.Agent.SyncTask`1"/> with the specified <see cref="T:System.Threading.Tasks.TaskCreationOptions"/>, that represents a method with return value.
        /// </summary>
        /// <param name="action"></param>
        /// <param name="state"></param>
        /// <param name="creationOptions"></param>
        public SyncTask(Func<SyncTask<TResult>, object, TResult> action, object state, TaskCreationOptions creationOptions) : this(action, state, CancellationToken.None, creationOptions)
        {
        }

        /// <summary>
        /// Initializes a new <see cref="T:Melnotro.Synchronization.Agent.SyncTask`1"/> with the specified cancellation token and creation options, that represents a method with return value.
        /// </summary>
        /// <param name="action"></param>
        /// <param name="cancellationToken"></param>
        /// <param name="creationOptions"></param>
        public SyncTask(Func<SyncTask<TResult>, TResult> action, CancellationToken cancellationToken, TaskCreationOptions creationOptions) : base(GetSyncAgentTaskAction(action), GetSyncAgentTaskState(), cancellationToken, creationOptions)
        {
            // Kept in a private field because the public CancelToken is read from inside the
            // wrapped function, which only sees the task through its state object.
            this.cancelToken = cancellationToken;
            // The base constructor cannot receive "this", so the state object is linked back to
            // this task here. This must happen before Start, because the wrapped function
            // dereferences the link.
            this.State.Task = this;
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Each closed TResult gets its own static factory, shared by all tasks with that result
        /// type. It hides Task&lt;TResult&gt;.Factory so that StartNew returns
        /// SyncTask&lt;TResult&gt;.
        /// </summary>
        private static readonly SyncTaskFactory<TResult> factory = new SyncTaskFactory<TResult>();

        /// <summary>
        /// Provides access to factory methods for creating <see cref="T:Melnotro.Synchronization.Agent.SyncTask`1">SyncTask</see> instances.
        /// </summary>
        /// <returns>The factory.</returns>
        public static new SyncTaskFactory<TResult> Factory
        {
            get { return factory; }
        }

        /// <summary>
        /// Stored separately because Task&lt;TResult&gt; does not expose the token it was created
        /// with.
        /// </summary>
        private readonly CancellationToken cancelToken;

        /// <summary>
        /// Gets the <see cref="T:System.Threading.CancellationToken"/> of this Task.
        /// </summary>
        public CancellationToken CancelToken
        {
            get { return this.cancelToken; }
        }

        /// <summary>
        /// Stays at DateTime.MinValue until the function has run. It is also set when the function
        /// throws, but not when the task is cancelled before it starts.
        /// </summary>
        private DateTime completedAt;

        /// <summary>
        /// Gets the time at which the task completed.
        /// </summary>
        public DateTime CompletedAt
        {
            get { return this.completedAt; }
        }

        /// <summary>
        /// Measures only the function's run time, not the time spent queued on the scheduler.
        /// </summary>
        private TimeSpan elapsedTime;

        /// <summary>
        /// Gets the time elapsed during for the task execution.
        /// </summary>
        public TimeSpan ElapsedTime
        {
            get { return this.elapsedTime; }
        }

        /// <summary>
        /// Hides the base AsyncState, which always holds the internal SyncAgentTaskState.
        /// </summary>
        private readonly object asyncState;

        /// <summary>
        /// Gets the state object supplied when the Task was created, 
        /// or null if none was supplied.
        /// </summary>
        public new object AsyncState
        {
            get { return this.asyncState; }
        }

        /// <summary>
        /// The cast always succeeds, because every constructor passes GetSyncAgentTaskState to
        /// base.
        /// </summary>
        private SyncAgentTaskState State
        {
            get { return (SyncAgentTaskState)base.AsyncState; }
        }

        #endregion Properties

        #region Nested Types

        /// <summary>
        /// Back-reference from the base Task's state to this SyncTask&lt;TResult&gt;, so the static
        /// wrapper can reach instance fields.
        /// </summary>
        private class SyncAgentTaskState
        {
            public SyncTask<TResult> Task { get; set; }
        }

        #endregion Nested Types

        private static object GetSyncAgentTaskState()
        {
            return new SyncAgentTaskState();
        }

        /// <summary>
        /// Wraps the user function so that cancellation is checked first and timing is recorded
        /// even when the function throws.
        /// </summary>
        private static Func<object, TResult> GetSyncAgentTaskAction(Func<SyncTask<TResult>, TResult> action)
        {
            return
                state =>
                {
                    var self = ((SyncAgentTaskState)state).Task;
                    // A token cancelled before the task runs ends the task as canceled, and no
                    // timing is recorded.
                    self.cancelToken.ThrowIfCancellationRequested();

                    var stopwatch = Stopwatch.StartNew();
                    try
                    {
                        using (new CancellationContext(self.cancelToken))
                        {
                            // The result is returned only after CancellationContext has been
                            // disposed and the finally block has recorded the timing.
                            return action(self);
                        }
                    }
                    finally
                    {
                        stopwatch.Stop();
                        // Written on the worker thread, so callers should read it only after the
                        // task has finished.
                        self.completedAt = DateTime.Now;
                        self.elapsedTime = stopwatch.Elapsed;
                    }
                };
        }
    }
}
