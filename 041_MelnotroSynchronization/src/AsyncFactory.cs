/*
 * Adapts a Task<T> to the Begin/End asynchronous pattern. ToBegin returns a proxy task that
 * carries the caller's state, and ToEnd takes that proxy and waits for its result.
 */
using System;
using System.Threading.Tasks;
using System.Runtime.ExceptionServices;

namespace Melnotro.Synchronization
{
    #pragma warning disable 1591
    public static class AsyncFactory<T>
    {
        public static IAsyncResult ToBegin(Task<T> task, AsyncCallback callback, object state)
        {
            var tcs = new TaskCompletionSource<T>(state);
            task.ContinueWith(t =>
            {
                // The proxy takes on the task's outcome before the callback runs, so an End call
                // made from inside the callback finds it already complete.
                if (t.IsFaulted)
                    tcs.TrySetException(t.Exception.InnerExceptions);
                else if (t.IsCanceled)
                    tcs.TrySetCanceled();
                else
                    tcs.TrySetResult(t.Result);

                if (callback != null)
                    callback(tcs.Task);
            });
            return tcs.Task;
        }

        public static T ToEnd(IAsyncResult asyncResult)
        {
            try
            {
                return ((Task<T>)asyncResult).Result;
            }
            catch (AggregateException ex)
            {
                // Rethrows only the first inner exception, with its original stack trace.
                ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                throw;
            }
        }
    }
}
