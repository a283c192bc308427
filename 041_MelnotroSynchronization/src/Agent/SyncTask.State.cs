using System;
using System.Threading;
using System.Threading.Tasks;

namespace Melnotro.Synchronization.Agent
{
    public partial class SyncTask
    {
        /// <summary>
        /// Initializes a new <see cref="T:Melnotro.Synchronization.Agent.SyncTask"/> with the specified state, cancellation token and creation options, that represents a void method.
        /// </summary>
        /// <param name="action"></param>
        /// <param name="state"></param>
        /// <param name="cancellationToken"></param>
        /// <param name="creationOptions"></param>
        public SyncTask(Action<SyncTask, object> action, object state, CancellationToken cancellationToken, TaskCreationOptions creationOptions) : this(self => action(self, self.AsyncState), cancellationToken, creationOptions)
        {
            this.asyncState = state;
        }
    }
}
