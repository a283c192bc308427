using System;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;

namespace Melnotro.DxpAppServer.NotificationsCommon
{
    /// <summary>
    /// Provides a task that can perform an action periodically and supports cancellation.
    /// </summary>
    public static class PeriodicTaskFactory
    {
        /// <summary>
        /// Starts the periodic task.
        /// </summary>
        /// <param name="action">The action to run.</param>
        /// <param name="intervalInMilliseconds">The interval in milliseconds.</param>
        /// <param name="delayInMilliseconds">The delay in milliseconds.</param>
        /// <param name="duration">The duration.</param>
        /// <param name="maxIterations">The max iterations.</param>
        /// <param name="synchronous">If set to <c>true</c> synchronous.</param>
        /// <param name="cancelToken">The cancel token.</param>
        /// <param name="periodicTaskCreationOptions">The periodic task creation options.</param>
        /// <returns>Returns new periodic task.</returns>
        /// <example>For example: 
        /// var periodicTask = PeriodicTaskFactory.Start(() => Console.Write("."), intervalInMilliseconds: 2000, maxIterations: 60);
        /// </example> 
        public static Task Start(Action action,
            int intervalInMilliseconds = Timeout.Infinite,
            int delayInMilliseconds = 0, int duration = Timeout.Infinite,
            int maxIterations = -1,
            bool synchronous = false,
            CancellationToken cancelToken = new CancellationToken(),
            TaskCreationOptions periodicTaskCreationOptions = TaskCreationOptions.None)
        {
            // The stopwatch runs only during synchronous runs and interval waits, so duration
            // includes action time only when synchronous is true.
            var stopWatch = new Stopwatch();

            Action wrapperAction = () =>
            {
                // Checked inside each run, so a run queued before cancellation ends as canceled
                // without calling action.
                CheckIfCancelled(cancelToken);
                action();
            };

            Action mainTrackingAction = () => MainPeriodicTaskAction(intervalInMilliseconds, delayInMilliseconds, duration, maxIterations, cancelToken, stopWatch, synchronous, wrapperAction, periodicTaskCreationOptions);
            // LongRunning gives the blocking loop its own thread. If the token is already
            // cancelled, the loop never starts.
            return Task.Factory.StartNew(mainTrackingAction, cancelToken, TaskCreationOptions.LongRunning, TaskScheduler.Current);
        }


        /// <summary>
        /// The initial delay uses Thread.Sleep and ignores cancellation. A maxIterations of 0 means
        /// no runs, and a negative value means no limit. A duration of zero or less means no time
        /// limit.
        /// </summary>
        private static void MainPeriodicTaskAction(int intervalInMilliseconds, int delayInMilliseconds, int duration, int maxIterations, CancellationToken cancelToken, Stopwatch stopWatch, bool synchronous, Action wrapperAction, TaskCreationOptions periodicTaskCreationOptions)
        {
            // AttachedToParent keeps the returned task open until every run finishes, and a
            // faulting run also faults it.
            TaskCreationOptions flags = TaskCreationOptions.AttachedToParent | periodicTaskCreationOptions;

            //Ensure we are not cancelled
            CheckIfCancelled(cancelToken);

            //Wait the delay
            if (delayInMilliseconds > 0)
                Thread.Sleep(delayInMilliseconds);

            //If maxIterations == 0, exit
            if (maxIterations == 0)
                return;

            var iteration = 0;

            using (var resetEvent = new ManualResetEventSlim(false))
            {
                do
                {
                    //Ensure we are not cancelled
                    CheckIfCancelled(cancelToken);

                    // When not synchronous, the interval counts from each start, so slow runs can
                    // overlap.
                    Task task = Task.Factory.StartNew(wrapperAction, cancelToken, flags, TaskScheduler.Current);

                    //Synchronous?
                    if (synchronous)
                    {
                        stopWatch.Start();
                        // Faults and cancellation are swallowed here so the loop continues.
                        try
                        {
                            task.Wait(cancelToken);
                        }
                        catch
                        {
                        }
                        stopWatch.Stop();
                    }

                    //Break if not recurring
                    if (intervalInMilliseconds == Timeout.Infinite)
                        break;

                    //Increment iteration, have we hit the max count?
                    iteration++;
                    // Counted after each run, so a maxIterations of 3 gives exactly 3 runs.
                    if (maxIterations > 0 && iteration >= maxIterations)
                        break;

                    //Wait the interval or until cancellation

                    //This allows us to cancel a long interval waiting time
                    try
                    {
                        stopWatch.Start();
                        // Nothing sets resetEvent, so this waits the full interval unless the
                        // token cancels, which throws OperationCanceledException.
                        resetEvent.Wait(intervalInMilliseconds, cancelToken);
                        stopWatch.Stop();
                    }
                    finally
                    {
                        resetEvent.Reset();
                    }

                    // For example, with synchronous false, an interval of 2000 and a duration of
                    // 5000, the waits total 2000, 4000 and 6000, so the action runs 3 times.
                    CheckIfCancelled(cancelToken);
                } while (duration <= 0 || stopWatch.ElapsedMilliseconds < duration);
            }
        }

        private static void CheckIfCancelled(CancellationToken cancellationToken)
        {
            cancellationToken.ThrowIfCancellationRequested();
        }
    }
}
