using System;
using System.Threading;
using System.Threading.Tasks;

namespace Melnotro.Synchronization.Agent
{
    /// <summary>
    /// Provides support for creating and scheduling <see cref="T:Melnotro.Synchronization.Agent.SyncTask">SyncTask</see> objects.
    /// </summary>
    public class SyncTaskFactory
    {
        /// <summary>
        /// Creates, starts, and returns a <see cref="T:Melnotro.Synchronization.Agent.SyncTask">SyncTask</see>, that represents a void method.
        /// </summary>
        /// <param name="action">The action delegate to execute asynchronously.</param>
        /// <returns>The started <see cref="T:Melnotro.Synchronization.Agent.SyncTask">SyncTask</see></returns>
        public SyncTask StartNew(Action<SyncTask> action)
        {
            // Unlike Task.Factory.StartNew, the task is built with the SyncTask constructor, so
            // the timing and cancellation wrapper applies.
            return StartTask(new SyncTask(action));
        }

        /// <summary>
        /// Creates, starts, and returns a <see cref="T:Melnotro.Synchronization.Agent.SyncTask">SyncTask</see>, that represents a void method.
        /// </summary>
        /// <param name="action">The action delegate to execute asynchronously.</param>
        /// <param name="state">An object containing data to be used by the action delegate.</param>
        /// <returns>The started <see cref="T:Melnotro.Synchronization.Agent.SyncTask">SyncTask</see></returns>
        public SyncTask StartNew(Action<SyncTask, object> action, object state)
        {
            // The state argument is forwarded to the SyncTask constructor together with the
            // action.
            return StartTask(new SyncTask(action, state));
        }

        /// <summary>
        /// Creates, starts, and returns a <see cref="T:Melnotro.Synchronization.Agent.SyncTask">SyncTask</see> with the specified cancellation token, that represents a void method.
        /// </summary>
        /// <param name="action">The action delegate to execute asynchronously.</param>
        /// <param name="cancellationToken">The System.Threading.CancellationToken that will be assigned to the new System.Threading.Tasks.Task.</param>
        /// <returns>The started <see cref="T:Melnotro.Synchronization.Agent.SyncTask">SyncTask</see></returns>
        public SyncTask StartNew(Action<SyncTask> action, CancellationToken cancellationToken)
        {
            // Cancelling the token before the task runs leaves it canceled, and its action is
            // never invoked.
            return StartTask(new SyncTask(action, cancellationToken));
        }

        /// <summary>
        /// Creates, starts, and returns a <see cref="T:Melnotro.Synchronization.Agent.SyncTask">SyncTask</see> with the specified cancellation token, that represents a void method.
        /// </summary>
        /// <param name="action">The action delegate to execute asynchronously.</param>
        /// <param name="state">An object containing data to be used by the action delegate.</param>
        /// <param name="cancellationToken">The System.Threading.CancellationToken that will be assigned to the new System.Threading.Tasks.Task.</param>
        /// <returns>The started <see cref="T:Melnotro.Synchronization.Agent.SyncTask">SyncTask</see></returns>
        public SyncTask StartNew(Action<SyncTask, object> action, object state, CancellationToken cancellationToken)
        {
            // Forwards state and token together. The token is also checked by the wrapper before
            // the action runs.
            return StartTask(new SyncTask(action, state, cancellationToken));
        }

        /// <summary>
        /// Creates, starts, and returns a <see cref="T:Melnotro.Synchronization.Agent.SyncTask">SyncTask</see> with the specified <see cref="T:System.Threading.Tasks.TaskCreationOptions"/>, that represents a void method.
        /// </summary>
        /// <param name="action">The action delegate to execute asynchronously.</param>
        /// <param name="creationOptions">The TaskCreationOptions used to customize the task's behavior.</param>
        /// <returns>The started <see cref="T:Melnotro.Synchronization.Agent.SyncTask">SyncTask</see></returns>
        public SyncTask StartNew(Action<SyncTask> action, TaskCreationOptions creationOptions)
        {
            // The creation options are passed through to Task unchanged, for example LongRunning.
            return StartTask(new SyncTask(action, creationOptions));
        }
        /// <summary>
        /// Creates, starts, and returns a <see cref="T:Melnotro.Synchronization.Agent.SyncTask">SyncTask</see> with the specified <see cref="T:System.Threading.Tasks.TaskCreationOptions"/>, that represents a void method.
        /// </summary>
        /// <param name="action">The action delegate to execute asynchronously.</param>
        /// <param name="state">An object containing data to be used by the action delegate.</param>
        /// <param name="creationOptions">The TaskCreationOptions used to customize the task's behavior.</param>
        /// <returns>The started <see cref="T:Melnotro.Synchronization.Agent.SyncTask">SyncTask</see></returns>
        public SyncTask StartNew(Action<SyncTask, object> action, object state, TaskCreationOptions creationOptions)
        {
            // The state and options are forwarded as given.
            return StartTask(new SyncTask(action, state, creationOptions));
        }

        /// <summary>
        /// Creates, starts, and returns a <see cref="T:Melnotro.Synchronization.Agent.SyncTask">SyncTask</see> with the specified cancellation token and creation options, that represents a void method.
        /// </summary>
        /// <param name="action">The action delegate to execute asynchronously.</param>
        /// <param name="cancellationToken">The System.Threading.CancellationToken that will be assigned to the new SyncTask.</param>
        /// <param name="creationOptions">The TaskCreationOptions used to customize the task's behavior.</param>
        /// <returns>The started <see cref="T:Melnotro.Synchronization.Agent.SyncTask">SyncTask</see></returns>
        public SyncTask StartNew(Action<SyncTask> action, CancellationToken cancellationToken, TaskCreationOptions creationOptions)
        {
            // The token and options are forwarded to the base Task constructor.
            return StartTask(new SyncTask(action, cancellationToken, creationOptions));
        }

        /// <summary>
        /// Creates, starts, and returns a <see cref="T:Melnotro.Synchronization.Agent.SyncTask">SyncTask</see> with the specified
        /// cancellation token and creation options, that represents a void method.
        /// </summary>
        /// <param name="action">The action delegate to execute asynchronously.</param>
        /// <param name="state">An object containing data to be used by the action delegate.</param>
        /// <param name="cancellationToken">The System.Threading.CancellationToken that will be assigned to the new SyncTask.</param>
        /// <param name="creationOptions">The TaskCreationOptions used to customize the task's behavior.</param>
        /// <returns>The started <see cref="T:Melnotro.Synchronization.Agent.SyncTask">SyncTask</see></returns>
        public SyncTask StartNew(Action<SyncTask, object> action, object state, CancellationToken cancellationToken, TaskCreationOptions creationOptions)
        {
            // Most complete overload. Every argument goes straight to the matching SyncTask
            // constructor.
            return StartTask(new SyncTask(action, state, cancellationToken, creationOptions));
        }

        /// <summary>
        /// Starts on the current TaskScheduler. Start throws if the task has already been started,
        /// but every caller here passes a newly built task.
        /// </summary>
        private SyncTask StartTask(SyncTask task)
        {
            task.Start();
            return task;
        }
    }
}
