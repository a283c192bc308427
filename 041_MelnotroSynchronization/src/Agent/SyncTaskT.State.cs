using System;
using System.Threading;
using System.Threading.Tasks;

namespace Melnotro.Synchronization.Agent
{
    public partial class SyncTask<TResult>
    {
        /// <summary>
        /// Initializes a new <see cref="T:Melnotro.Synchronization.Agent.SyncTask`1"/> with the specified state, cancellation token and creation options, that represents a method with return value.
        /// </summary>
        /// <param name="action"></param>
        /// <param name="state"></param>
        /// <param name="cancellationToken"></param>
        /// <param name="creationOptions"></param>
        public SyncTask(Func<SyncTask<TResult>, object, TResult> action, object state, CancellationToken cancellationToken, TaskCreationOptions creationOptions) : this(self => action(self, self.AsyncState), cancellationToken, creationOptions)
        {
            this.asyncState = state;
        }
    }
}
