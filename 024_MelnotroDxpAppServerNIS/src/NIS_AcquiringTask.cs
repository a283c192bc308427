/*
 * Runs a two-stage job. A packager built from the given service URLs and version GUIDs runs first.
 * An executer is created over the packager's PackageFolder and run only if the packager ends with
 * tsFinished. Perform starts four tasks through TaskMaster: the packager, its continuation, a
 * progress monitor and a cancellation monitor. The base TasksCompleted runs once all four have
 * ended. The monitors poll every second and copy each stage's Progress, ErrorMsg and Status into
 * this task, which is how a failure or cancel in either stage reaches callers.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using NLog;
using Melnotro.DxpAppServer.NIS.Packagers;
using Melnotro.DxpAppServer.NIS.Executers;

namespace Melnotro.DxpAppServer.NIS
{
    public sealed class NIS_AcquiringTask : NIS_Task
    {
        private List<string> versionGuids;
        private NIS_GeneralPackager packager;
        private NIS_GeneralExecuter executer;
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private string taskItemsStatus = "";

        private NIS_AcquiringTask()
        {
        }

        public NIS_AcquiringTask(string appRegistryServiceUrl, string vaultServiceUrl, string remoteSessionId,
            string sessionId, string fullName, string organisation,
            List<string> versionGuids) : base(sessionId, fullName, organisation)
        {
            // Each version GUID becomes one task item, and MonitorProgress logs these items
            // whenever their text changes.
            SetTaskItems(versionGuids);
            this.versionGuids = versionGuids;
            this.packager = new NIS_GeneralPackager(
                this, appRegistryServiceUrl, vaultServiceUrl, remoteSessionId, versionGuids);
        }

        public bool IsAcquiringVersion(string versionGuid)
        {
            // This is an exact, case-sensitive string match, so a GUID that differs only in letter
            // case is not found.
            return versionGuids.Exists(v => v.Equals(versionGuid));
        }

        protected override void Perform()
        {
            var t1 = this.WorkerTask = TaskMaster.StartNew(packager.Execute, CancelToken);
            var t2 = this.WorkerTask.ContinueWith(continuation =>
            {
                // The continuation runs whether the packager finished or failed, so this status
                // check is what keeps a failed package from being executed.
                if (packager.Status == TaskStatus.tsFinished)
                {
                    // execute
                    this.executer = new NIS_GeneralExecuter(this, packager.PackageFolder);
                    executer.Execute();
                }
            }, CancelToken);
            var t3 = TaskMaster.StartNew(MonitorProgress, CancelToken);
            var t4 = TaskMaster.StartNew(MonitorCancellation, CancelToken);

            var tasks = new Task[] { t1, t2, t3, t4 };
            // The callback is registered through Task.Factory rather than TaskMaster, so it is not
            // bound to this task's cancellation token and still runs Cleanup after a cancel.
            Task.Factory.ContinueWhenAll(tasks, this.TasksCompleted);
        }

        protected override void Cleanup()
        {
            packager.Cleanup();
            // The executer exists only if the packager finished, so it may be null here.
            if (executer != null)
            {
                executer.Cleanup();
            }
        }

        protected override void OnSuccess()
        {
        }

        private void MonitorProgress()
        {
            while (Status == TaskStatus.tsRunning)
            {
                if (executer == null)
                {
                    // While only the packager runs, it fills the first half of the scale: a
                    // packager progress of 80 gives 40.
                    Progress = packager.Progress / 2;
                    ErrorMsg = packager.ErrorMsg;
                    // A finished packager keeps this task running until the executer appears; any
                    // other packager state, such as failed, is copied and ends this loop.
                    if (packager.Status != TaskStatus.tsFinished)
                    {
                        Status = packager.Status;
                    }
                }
                else
                {
                    // Both stages are averaged: packager 100 and executer 60 give 80.
                    Progress = (packager.Progress + executer.Progress) / 2;
                    ErrorMsg = executer.ErrorMsg;
                    if (executer.Status == TaskStatus.tsFinished)
                    {
                        // Status is left as tsRunning here so that TasksCompleted calls OnSuccess
                        // and then marks the task finished.
                        break;
                    }
                    else
                    {
                        Status = executer.Status;
                    }
                }

                // The items text is logged only when it changes, so an idle second adds no log
                // line.
                string newTaskItemsStatus = Items.ToString();
                if (taskItemsStatus != newTaskItemsStatus)
                {
                    taskItemsStatus = newTaskItemsStatus;
                    logger.Debug("Task items:" + System.Environment.NewLine + taskItemsStatus);
                }

                Thread.Sleep(1000);
            }
        }

        private void MonitorCancellation()
        {
            while (Status == TaskStatus.tsRunning)
            {
                if (CancelToken.IsCancellationRequested)
                {
                    // Setting the status, and not just relying on the token, makes the progress
                    // loop stop and makes TasksCompleted skip OnSuccess.
                    Status = TaskStatus.tsCanceled;
                    return;
                }
                // Once the executer leaves tsRunning there is nothing left to watch; before the
                // executer exists, only Status ends this loop.
                if (executer != null && executer.Status != TaskStatus.tsRunning)
                {
                    return;
                }
                Thread.Sleep(1000);
            }
        }
    }
}
