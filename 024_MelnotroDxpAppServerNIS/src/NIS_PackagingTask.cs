/*
 * Builds a package for the given version GUIDs with a packager. On success it turns the packager's
 * folder into a .zip archive beside it, or, when createZipFile is false, moves the folder to that
 * .zip name. Perform starts the packager, a progress monitor and a cancellation monitor through
 * TaskMaster. The base TasksCompleted calls OnSuccess only while Status is still tsRunning, and
 * then calls Cleanup. PackageGuid is set only after the output is in place.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using NLog;
using Ionic.Zip;
using Melnotro.DxpAppServer.NIS.Packagers;

namespace Melnotro.DxpAppServer.NIS
{
    public sealed class NIS_PackagingTask : NIS_Task
    {
        private NIS_GeneralPackager packager;
        private bool createZipFile;
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private string taskItemsStatus = "";

        /// <summary>
        /// This stays null until OnSuccess completes; callers read it to find the output.
        /// </summary>
        public string PackageGuid { get; set; }

        private NIS_PackagingTask()
        {
            createZipFile = true;
        }

        public NIS_PackagingTask(string appRegistryServiceUrl, string vaultServiceUrl, string remoteSessionId,
            string sessionId, string fullName, string organisation,
            List<string> versionGuids, bool createZipFile = true) : base(sessionId, fullName, organisation)
        {
            this.createZipFile = createZipFile;
            SetTaskItems(versionGuids);
            this.packager = new NIS_GeneralPackager(
                this, appRegistryServiceUrl, vaultServiceUrl, remoteSessionId, versionGuids);
        }

        protected override void Perform()
        {
            var t1 = this.WorkerTask = TaskMaster.StartNew(packager.Execute, CancelToken);
            var t2 = TaskMaster.StartNew(MonitorProgresses, CancelToken);
            var t3 = TaskMaster.StartNew(MonitorCancellation, CancelToken);

            var tasks = new Task[] { t1, t2, t3 };
            Task.Factory.ContinueWhenAll(tasks, this.TasksCompleted);
        }

        protected override void Cleanup()
        {
            packager.Cleanup();
        }

        protected override void OnSuccess()
        {
            // The output sits beside the package folder and is named after the package GUID: for
            // folder D\P the output is D\<PackageGuid>.zip.
            string zipFileName = Path.Combine(Path.GetDirectoryName(packager.PackageFolder), packager.PackageGuid + ".zip");
            if (createZipFile)
            {
                using (ZipFile zip = new ZipFile())
                {
                    // Zip64 is forced so that archives larger than 4 GB or with very many entries
                    // can still be saved.
                    zip.UseZip64WhenSaving = Zip64Option.Always;
                    zip.AddDirectory(packager.PackageFolder);
                    zip.Save(zipFileName);
                }
            }
            else
            {
                // The folder itself takes the .zip name, so the output path is the same either
                // way; NIS_ExecutingTask treats such a path as a folder because it is not a file.
                Directory.Move(packager.PackageFolder, zipFileName);
            }
            // This is set last, so a failed save or move leaves it unset, and TasksCompleted marks
            // the task failed.
            this.PackageGuid = packager.PackageGuid;
        }

        private void MonitorProgresses()
        {
            while (Status == TaskStatus.tsRunning)
            {
                Progress = packager.Progress;
                ErrorMsg = packager.ErrorMsg;
                // On finish, Status is left running so that TasksCompleted runs OnSuccess; a
                // failed or canceled packager status is copied and stops this loop.
                if (packager.Status == TaskStatus.tsFinished)
                {
                    break;
                }
                else
                {
                    Status = packager.Status;
                }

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
                    // Setting this status makes TasksCompleted skip OnSuccess, so no archive is
                    // written for a canceled task.
                    Status = TaskStatus.tsCanceled;
                    return;
                }
                if (packager.Status != TaskStatus.tsRunning)
                {
                    return;
                }
                Thread.Sleep(1000);
            }
        }
    }
}
