using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Melnotro.Synchronization.Agent
{
    /// <summary>
    /// Represents an asynchronous SyncAgent task.
    /// </summary>
    public partial class SyncTask : Task
    {
        #region Constructors

        /// <summary>
        /// Initializes a new <see cref="T:Melnotro.Synchronization.Agent.SyncTask"/>, that represents a void method.
        /// </summary>
        /// <param name="action"></param>
        public SyncTask(Action<SyncTask> action) : this(action, CancellationToken.None, TaskCreationOptions.None)
        {
        }

        /// <summary>
        /// Initializes a new <see cref="T:Melnotro.Synchronization.Agent.SyncTask"/>, that represents a void method.
        /// </summary>
        /// <param name="action"></param>
        /// <param name="state"></param>
        public SyncTask(Action<SyncTask, object> action, object state) : this(action, state, CancellationToken.None, TaskCreationOptions.None)
        {
        }

        /// <summary>
        /// Initializes a new <see cref="T:Melnotro.Synchronization.Agent.SyncTask"/> with the specified cancellation token, that represents a void method.
        /// </summary>
        /// <param name="action"></param>
        /// <param name="cancellationToken"></param>
        public SyncTask(Action<SyncTask> action, CancellationToken cancellationToken) : this(action, cancellationToken, TaskCreationOptions.None)
        {
        }

        /// <summary>
        /// Initializes a new <see cref="T:Melnotro.Synchronization.Agent.SyncTask"/> with the specified cancellation token, that represents a void method.
        /// </summary>
        /// <param name="action"></param>
        /// <param name="state"></param>
        /// <param name="cancellationToken"></param>
        public SyncTask(Action<SyncTask, object> action, object state, CancellationToken cancellationToken) : this(action, state, cancellationToken, TaskCreationOptions.None)
        {
        }

        /// <summary>
        /// Initializes a new <see cref="T:Melnotro.Synchronization.Agent.SyncTask"/> with the specified <see cref="T:System.Threading.Tasks.TaskCreationOptions"/>, that represents a void method.
        /// </summary>
        /// <param name="action"></param>
        /// <param name="creationOptions"></param>
        public SyncTask(Action<SyncTask> action, TaskCreationOptions creationOptions) : this(action, CancellationToken.None, creationOptions)
        {
        }

        /// <summary>
        /// Initializes a new <see cref="T:Melnotro.Synchronization.Agent.SyncTask"/> with the specified <see cref="T:System.Threading.Tasks.TaskCreationOptions"/>, that represents a void method.
        /// </summary>
        /// <param name="action"></param>
        /// <param name="state"></param>
        /// <param name="creationOptions"></param>
        public SyncTask(Action<SyncTask, object> action, object state, TaskCreationOptions creationOptions) : this(action, state, CancellationToken.None, creationOptions)
        {
        }

        /// <summary>
        /// Initializes a new <see cref="T:Melnotro.Synchronization.Agent.SyncTask"/> with the specified cancellation token and creation options, that represents a void method.
        /// </summary>
        /// <param name="action"></param>
        /// <param name="cancellationToken"></param>
        /// <param name="creationOptions"></param>
        public SyncTask(Action<SyncTask> action, CancellationToken cancellationToken, TaskCreationOptions creationOptions) : base(GetSyncAgentTaskAction(action), GetSyncAgentTaskState(), cancellationToken, creationOptions)
        {
            // Kept in a private field because the public CancelToken is read from inside the
            // wrapped action, which only sees the task through its state object.
            this.cancelToken = cancellationToken;
            // The base constructor runs before "this" can be passed, so the state object is
            // created empty and only now linked back to this task. The wrapped action reads that
            // link, so it must be set before Start is called.
            this.State.Task = this;
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// One shared factory for all SyncTask instances. It hides Task.Factory so that
        /// SyncTask.Factory.StartNew returns SyncTask rather than a plain Task.
        /// </summary>
        private static readonly SyncTaskFactory factory = new SyncTaskFactory();

        /// <summary>
        /// Provides access to factory methods for creating <see cref="T:Melnotro.Synchronization.Agent.SyncTask">SyncTask</see> instances.
        /// </summary>
        /// <returns>The factory.</returns>
        public static new SyncTaskFactory Factory
        {
            get { return factory; }
        }

        /// <summary>
        /// Stored separately because Task does not expose the token it was created with.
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
        /// Stays at DateTime.MinValue until the action has run. It is also set when the action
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
        /// Measures only the time inside the action, not the time spent queued on the scheduler.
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
        /// Hides Task.AsyncState, because the base AsyncState always holds the internal
        /// SyncAgentTaskState.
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
        /// The base AsyncState is always a SyncAgentTaskState, because every constructor passes
        /// GetSyncAgentTaskState to base.
        /// </summary>
        private SyncAgentTaskState State
        {
            get { return (SyncAgentTaskState)base.AsyncState; }
        }

        #endregion Properties

        #region Nested Types

        /// <summary>
        /// Carries the back-reference from the base Task's state to the SyncTask, so the static
        /// wrapper can reach instance fields.
        /// </summary>
        private class SyncAgentTaskState
        {
            public SyncTask Task { get; set; }
        }

        #endregion Nested Types

        private static object GetSyncAgentTaskState()
        {
            return new SyncAgentTaskState();
        }

        /// <summary>
        /// Wraps the user action so that cancellation is checked first and run time is recorded
        /// whatever the outcome.
        /// </summary>
        private static Action<object> GetSyncAgentTaskAction(Action<SyncTask> action)
        {
            return
                state =>
                {
                    var self = ((SyncAgentTaskState)state).Task;
                    // A token cancelled before the task runs ends the task as canceled, without
                    // stopping the stopwatch or setting CompletedAt.
                    self.cancelToken.ThrowIfCancellationRequested();

                    var stopwatch = Stopwatch.StartNew();
                    try
                    {
                        // CancellationContext is disposed before the finally block runs, so the
                        // recorded time includes its teardown.
                        using (new CancellationContext(self.cancelToken))
                        {
                            action(self);
                        }
                    }
                    finally
                    {
                        stopwatch.Stop();
                        // Written from the worker thread in the finally block, so callers should
                        // read it only after the task has finished.
                        self.completedAt = DateTime.Now;
                        self.elapsedTime = stopwatch.Elapsed;
                    }
                };
        }
    }
}
