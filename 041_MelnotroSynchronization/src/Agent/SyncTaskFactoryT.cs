using System;
using System.Threading;
using System.Threading.Tasks;

namespace Melnotro.Synchronization.Agent
{
    /// <summary>
    /// Provides support for creating and scheduling <see cref="T:Melnotro.Synchronization.Agent.SyncTask`1">SyncTask&lt;TResult&gt;</see> objects.
    /// </summary>
    /// <typeparam name="TResult">The type of the results that are available through the <see cref="T:Melnotro.Synchronization.Agent.SyncTask`1">SyncTask&lt;TResult&gt;</see> objects that are created by this factory.</typeparam>
    public class SyncTaskFactory<TResult>
    {
        /// <summary>
        /// Creates, starts, and returns a <see cref="T:Melnotro.Synchronization.Agent.SyncTask`1">SyncTask&lt;TResult&gt;</see>, that represents a method with return value.
        /// </summary>
        /// <param name="action">The action delegate to execute asynchronously.</param>
        /// <returns>The started <see cref="T:Melnotro.Synchronization.Agent.SyncTask`1">SyncTask&lt;TResult&gt;</see>.</returns>
        public SyncTask<TResult> StartNew(Func<SyncTask<TResult>, TResult> action)
        {
            // Builds the task with the SyncTask<TResult> constructor, so timing and the
            // cancellation check wrap the function.
            return StartTask(new SyncTask<TResult>(action));
        }

        /// <summary>
        /// Creates, starts, and returns a <see cref="T:Melnotro.Synchronization.Agent.SyncTask`1">SyncTask&lt;TResult&gt;</see>, that represents a method with return value.
        /// </summary>
        /// <param name="action">The action delegate to execute asynchronously.</param>
        /// <param name="state">An object containing data to be used by the action delegate.</param>
        /// <returns>The started <see cref="T:Melnotro.Synchronization.Agent.SyncTask`1">SyncTask&lt;TResult&gt;</see>.</returns>
        public SyncTask<TResult> StartNew(Func<SyncTask<TResult>, object, TResult> action, object state)
        {
            // The state argument is forwarded to the SyncTask<TResult> constructor together with
            // the function.
            return StartTask(new SyncTask<TResult>(action, state));
        }

        /// <summary>
        /// Creates, starts, and returns a <see cref="T:Melnotro.Synchronization.Agent.SyncTask`1">SyncTask&lt;TResult&gt;</see> with the specified cancellation token, that represents a method with return value.
        /// </summary>
        /// <param name="action">The action delegate to execute asynchronously.</param>
        /// <param name="cancellationToken">The System.Threading.CancellationToken that will be assigned to the new SyncTask.</param>
        /// <returns>The started <see cref="T:Melnotro.Synchronization.Agent.SyncTask`1">SyncTask&lt;TResult&gt;</see>.</returns>
        public SyncTask<TResult> StartNew(Func<SyncTask<TResult>, TResult> action, CancellationToken cancellationToken)
        {
            // Cancelling the token before the task runs leaves it canceled, and accessing Result
            // then throws.
            return StartTask(new SyncTask<TResult>(action, cancellationToken));
        }

        /// <summary>
        /// Creates, starts, and returns a <see cref="T:Melnotro.Synchronization.Agent.SyncTask`1">SyncTask&lt;TResult&gt;</see> with the specified cancellation token, that represents a method with return value.
        /// </summary>
        /// <param name="action">The action delegate to execute asynchronously.</param>
        /// <param name="state">An object containing data to be used by the action delegate.</param>
        /// <param name="cancellationToken">The System.Threading.CancellationToken that will be assigned to the new SyncTask.</param>
        /// <returns>The started <see cref="T:Melnotro.Synchronization.Agent.SyncTask`1">SyncTask&lt;TResult&gt;</see>.</returns>
        public SyncTask<TResult> StartNew(Func<SyncTask<TResult>, object, TResult> action, object state, CancellationToken cancellationToken)
        {
            // Forwards state and token. The token is also checked by the wrapper before the
            // function runs.
            return StartTask(new SyncTask<TResult>(action, state, cancellationToken));
        }

        /// <summary>
        /// Creates, starts, and returns a <see cref="T:Melnotro.Synchronization.Agent.SyncTask`1">SyncTask&lt;TResult&gt;</see> with the specified <see cref="T:System.Threading.Tasks.TaskCreationOptions"/>, that represents a method with return value.
        /// </summary>
        /// <param name="action">The action delegate to execute asynchronously.</param>
        /// <param name="creationOptions">The TaskCreationOptions used to customize the task's behavior.</param>
        /// <returns>The started <see cref="T:Melnotro.Synchronization.Agent.SyncTask`1">SyncTask&lt;TResult&gt;</see>.</returns>
        public SyncTask<TResult> StartNew(Func<SyncTask<TResult>, TResult> action, TaskCreationOptions creationOptions)
        {
            // The creation options are passed through to Task<TResult> unchanged.
            return StartTask(new SyncTask<TResult>(action, creationOptions));
        }

        /// <summary>
        /// Creates, starts, and returns a <see cref="T:Melnotro.Synchronization.Agent.SyncTask`1">SyncTask&lt;TResult&gt;</see> with the specified <see cref="T:System.Threading.Tasks.TaskCreationOptions"/>, that represents a method with return value.
        /// </summary>
        /// <param name="action">The action delegate to execute asynchronously.</param>
        /// <param name="state">An object containing data to be used by the action delegate.</param>
        /// <param name="creationOptions">The TaskCreationOptions used to customize the task's behavior.</param>
        /// <returns>The started <see cref="T:Melnotro.Synchronization.Agent.SyncTask`1">SyncTask&lt;TResult&gt;</see>.</returns>
        public SyncTask<TResult> StartNew(Func<SyncTask<TResult>, object, TResult> action, object state, TaskCreationOptions creationOptions)
        {
            // The state and options are forwarded as given.
            return StartTask(new SyncTask<TResult>(action, state, creationOptions));
        }

        /// <summary>
        /// Creates, starts, and returns a <see cref="T:Melnotro.Synchronization.Agent.SyncTask`1">SyncTask&lt;TResult&gt;</see> with the specified cancellation token and creation options, that represents a method with return value.
        /// </summary>
        /// <param name="action">The action delegate to execute asynchronously.</param>
        /// <param name="cancellationToken">The System.Threading.CancellationToken that will be assigned to the new SyncTask.</param>
        /// <param name="creationOptions">The TaskCreationOptions used to customize the task's behavior.</param>
        /// <returns>The started <see cref="T:Melnotro.Synchronization.Agent.SyncTask`1">SyncTask&lt;TResult&gt;</see>.</returns>
        public SyncTask<TResult> StartNew(Func<SyncTask<TResult>, TResult> action, CancellationToken cancellationToken, TaskCreationOptions creationOptions)
        {
            // The token and options are forwarded to the base Task<TResult> constructor.
            return StartTask(new SyncTask<TResult>(action, cancellationToken, creationOptions));
        }

        /// <summary>
        /// Creates, starts, and returns a <see cref="T:Melnotro.Synchronization.Agent.SyncTask`1">SyncTask&lt;TResult&gt;</see> with the specified
        /// cancellation token and creation options, that represents a method with return value.
        /// </summary>
        /// <param name="action">The action delegate to execute asynchronously.</param>
        /// <param name="state">An object containing data to be used by the action delegate.</param>
        /// <param name="cancellationToken">The System.Threading.CancellationToken that will be assigned to the new SyncTask.</param>
        /// <param name="creationOptions">The TaskCreationOptions used to customize the task's behavior.</param>
        /// <returns>The started <see cref="T:Melnotro.Synchronization.Agent.SyncTask`1">SyncTask&lt;TResult&gt;</see>.</returns>
        public SyncTask<TResult> StartNew(Func<SyncTask<TResult>, object, TResult> action, object state, CancellationToken cancellationToken, TaskCreationOptions creationOptions)
        {
            // Most complete overload. Every argument goes straight to the matching
            // SyncTask<TResult> constructor.
            return StartTask(new SyncTask<TResult>(action, state, cancellationToken, creationOptions));
        }

        /// <summary>
        /// Starts on the current TaskScheduler. Each task passed here is newly built, so Start is
        /// called exactly once.
        /// </summary>
        private SyncTask<TResult> StartTask(SyncTask<TResult> task)
        {
            task.Start();
            return task;
        }
    }
}
