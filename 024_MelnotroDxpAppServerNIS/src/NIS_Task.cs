/*
 * Holds the shared state of long-running NIS jobs: status, progress, error text and a per-item
 * list that callers poll. It owns a cancellation source whose token is the default for every task
 * started through TaskMaster. Execute marks the task running and calls the subclass's Perform,
 * which in each subclass shown starts its tasks and returns. Those subclasses pass TasksCompleted
 * to ContinueWhenAll, so OnSuccess and Cleanup run after all of their tasks end.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using NLog;
using Melnotro.NetConfiguration.Classes;

namespace Melnotro.DxpAppServer.NIS
{
    public abstract class NIS_Task
    {
        private CancellationTokenSource cts;
        private TaskFactory taskMaster;
        private Task workerTask;
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private readonly NIS_TaskItems taskItems = new NIS_TaskItems();

        public string ID { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedAt { get; set; }
        /// <summary>
        /// Several monitor threads write this without locking; tsRunning is the only state in which
        /// the monitors keep polling and OnSuccess runs.
        /// </summary>
        public TaskStatus Status { get; set; }
        public string ErrorMsg { get; set; }
        public int Progress { get; set; }
        public string Caption { get; set; }
        public NIS_TaskItems Items { get { return taskItems; } }

        internal string SessionId { get; set; }
        internal string Organisation { get; set; }
        internal CancellationToken CancelToken { get { return cts.Token; } }
        protected TaskFactory TaskMaster { get { return taskMaster; } }
        protected Task WorkerTask { get { return workerTask; } set { workerTask = value; } }

        protected NIS_Task()
        {
        }

        protected NIS_Task(string sessionId, string fullName, string organisation)
        {
            // Each task gets a new GUID, so two tasks for the same session and user still have
            // distinct IDs.
            this.ID = Guid.NewGuid().ToString();
            this.CreatedAt = DateTime.Now;
            this.CreatedBy = fullName;
            this.Organisation = organisation;
            this.Status = TaskStatus.tsRunning;
            this.SessionId = sessionId;
            this.Progress = 0;
            this.ErrorMsg = "";

            this.cts = new CancellationTokenSource();
            // Tasks started through TaskMaster get this token unless another is passed, so Cancel
            // prevents those that have not yet started from running.
            this.taskMaster = new TaskFactory(cts.Token);
        }

        protected void TasksCompleted(Task[] tasks)
        {
            try
            {
                try
                {
                    // A monitor that has set tsFailed or tsCanceled prevents OnSuccess; Cleanup
                    // runs in every case.
                    if (Status == TaskStatus.tsRunning)
                    {
                        OnSuccess();
                    }
                }
                finally
                {
                    Cleanup();
                }
                // The task becomes finished only if OnSuccess and Cleanup both returned without an
                // exception.
                if (Status == TaskStatus.tsRunning)
                {
                    Status = TaskStatus.tsFinished;
                }
            }
            catch (Exception ex)
            {
                // An exception from OnSuccess or Cleanup ends up here and marks the task failed
                // with its message, even after a cancel.
                logger.Error("TasksCompleted() failed{0}", NLogHelper.GetExceptionDetails(ex));
                ErrorMsg = ex.Message;
                Status = TaskStatus.tsFailed;
            }
        }

        public void Execute()
        {
            // Only exceptions thrown synchronously by Perform are caught here; failures inside the
            // started tasks reach Status through the monitors.
            Status = TaskStatus.tsRunning;
            try
            {
                Perform();
            }
            catch (Exception ex)
            {
                ErrorMsg = ex.Message;
                Status = TaskStatus.tsFailed;
            }
        }

        public void Cancel()
        {
            // This only signals the token; Status changes when a cancellation monitor or the
            // transfer code observes it.
            cts.Cancel();
        }

        protected void SetTaskItems(IEnumerable<string> idList)
        {
            // The items are replaced under the collection's lock, so a concurrent ToString never
            // sees a half-built list; duplicate IDs give duplicate items.
            lock (taskItems.SyncRoot)
            {
                taskItems.Clear();
                foreach (string id in idList)
                {
                    var item = new NIS_TaskItem(id);
                    taskItems.Add(item);
                }
            }
        }

        protected abstract void Perform();
        protected abstract void Cleanup();
        protected abstract void OnSuccess();
    }
}
