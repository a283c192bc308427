/*
 * Schedules tasks, running NIS_LimitedTask instances on at most maxThreads worker loops of its own
 * and sending every other task straight to the .NET thread pool. Queued limited tasks wait in a
 * linked list guarded by a lock on that list. AddTask starts a worker while the worker count is
 * below the limit. Each worker takes tasks in FIFO order until the list is empty and then exits. A
 * thread-static flag marks these worker threads so that inline execution happens only on them.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using NLog;

namespace Melnotro.DxpAppServer.NIS
{
    internal sealed class NIS_LimitedTaskScheduler : TaskScheduler
    {
        /// <summary>
        /// This is a lower bound for the limit: a requested limit of 2 becomes 4.
        /// </summary>
        private const int MinThreads = 4;
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private readonly int maxThreads;
        private readonly LinkedList<Task> tasks = new LinkedList<Task>();
        /// <summary>
        /// Being thread-static, this flag is true only on a thread that is currently inside the
        /// worker loop of StartNewThread.
        /// </summary>
        [ThreadStatic]
        private static bool processingTasks;
        /// <summary>
        /// The number of live worker loops; it changes only while the list lock is held, in AddTask
        /// and GetTask.
        /// </summary>
        private int workThreads;

        public NIS_LimitedTaskScheduler(int maxThreads)
        {
            if (maxThreads < MinThreads)
            {
                maxThreads = MinThreads;
            }

            logger.Debug("Maximum worker threads: {0}", maxThreads);
            this.maxThreads = maxThreads;
        }

        private void AddTask(Task task)
        {
            // Only tasks that derive from NIS_LimitedTask count against the thread limit.
            var limitedTask = task as NIS_LimitedTask;
            if (limitedTask != null) // special task
            {
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(tasks, ref lockTaken);

                    tasks.AddLast(task);
                    // create worker thread to execute more tasks
                    if (workThreads < maxThreads)
                    {
                        // The count rises before the thread starts, so the next AddTask, which
                        // takes the same lock, sees it and never starts more than maxThreads
                        // loops.
                        workThreads++;
                        StartNewThread();
                    }
                }
                finally
                {
                    if (lockTaken)
                        Monitor.Exit(tasks);
                }
            }
            else
            {
                // generic task
                WaitCallback queueTask = state => base.TryExecuteTask(task);
                // Generic tasks bypass both the queue and the limit.
                ThreadPool.QueueUserWorkItem(queueTask);
            }
        }

        private bool RemoveTask(Task task)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(tasks, ref lockTaken);
                // This returns false if a worker has already taken the task, so the caller must
                // not run it.
                return tasks.Remove(task);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(tasks);
            }
        }

        private Task GetTask()
        {
            LinkedList<Task> tl = null;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(tl = tasks, ref lockTaken);
                // The empty check and the decrement share the lock with AddTask's add-and-count,
                // so a task added at the same moment is either taken by this thread or makes
                // AddTask start a new one; no queued task is left without a worker.
                if (tasks.Count == 0)
                {
                    // no tasks to execute, exit thread
                    workThreads--;
                    return null;
                }
                else
                {
                    Task task = tasks.First.Value;
                    tasks.RemoveFirst();
                    return task;
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(tl);
            }
        }

        private void StartNewThread()
        {
            ThreadPool.QueueUserWorkItem(state =>
            {
                processingTasks = true;
                try
                {
                    while (true)
                    {
                        var task = GetTask();
                        if (task == null)
                        {
                            break; // no tasks. This thread must exit safely.
                        }
                        // TryExecuteTask returns false for a task that has already run or was
                        // canceled, and the loop simply moves on.
                        base.TryExecuteTask(task);
                    }
                }
                finally
                {
                    processingTasks = false;
                }
            });
        }

        //---------- Override methods ---------- 

        protected override void QueueTask(Task task)
        {
            AddTask(task);
        }

        protected override bool TryDequeue(Task task)
        {
            return RemoveTask(task);
        }

        public override int MaximumConcurrencyLevel
        {
            get { return maxThreads; }
        }

        protected override bool TryExecuteTaskInline(Task task, bool taskWasPreviouslyQueued)
        {
            // On threads that are not workers, inlining is refused and the task waits in its
            // queue.
            if (!processingTasks)
            {
                return false; // process generic action by built-in thread scheduler
            }

            if (taskWasPreviouslyQueued)
            {
                // A queued task runs inline only if it was still in the list; if a worker already
                // took it, this returns false, so it never runs twice.
                return TryDequeue(task) && TryExecuteTask(task);
            }
            else
            {
                return TryExecuteTask(task);
            }
        }

        protected override IEnumerable<Task> GetScheduledTasks()
        {
            bool lockTaken = false;
            try
            {
                Monitor.TryEnter(tasks, ref lockTaken);

                if (lockTaken)
                {
                    return tasks;
                }
                else
                {
                    throw new NotSupportedException();
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(tasks);
            }
        }
    }
}
