/*
 * Runs an executer over an existing package, given either as a zip file or as a folder. For a zip,
 * the constructor checks where every entry would land and then extracts it into a new GUID-named
 * folder under Utils.NISDataDir. Initialize then creates one task item per version listed in
 * Metadata\versions.xml and builds the executer over the folder. Perform starts the executer and a
 * once-a-second progress monitor through TaskMaster. The base TasksCompleted runs when both have
 * ended, and Cleanup is passed on to the executer.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Linq;
using System.Threading.Tasks;
using System.IO;
using NLog;
using Ionic.Zip;
using Melnotro.DxpAppServer.NIS.Executers;

namespace Melnotro.DxpAppServer.NIS
{
    public sealed class NIS_ExecutingTask : NIS_Task
    {
        private NIS_GeneralExecuter executer;
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private string taskItemsStatus = "";

        private NIS_ExecutingTask()
        {
        }

        public NIS_ExecutingTask(string sessionId, string fullName, string organisation,
            string packageFileOrDir)
            : base(sessionId, fullName, organisation)
        {
            string packageDir;

            // Any path that is not an existing file is taken as a folder; if that folder is
            // missing too, Initialize throws.
            if (File.Exists(packageFileOrDir)) // it is .zip file
            {
                // A fresh GUID folder for each task keeps two extractions of the same package
                // apart.
                packageDir = Path.Combine(Utils.NISDataDir, Guid.NewGuid().ToString());
                Directory.CreateDirectory(packageDir);
                using (ZipFile zip = ZipFile.Read(packageFileOrDir))
                {
                    // Trimming trailing separators makes the root compare equal however the data
                    // directory path is written.
                    string fullPackageDir = Path.GetFullPath(packageDir).TrimEnd(
                        Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
                    // The separator on the prefix stops a sibling folder such as "<dir>x" from
                    // passing a plain StartsWith test.
                    string packageDirPrefix = fullPackageDir + Path.DirectorySeparatorChar;
                    foreach (ZipEntry entry in zip)
                    {
                        string targetPath = Path.GetFullPath(Path.Combine(fullPackageDir, entry.FileName))
                            .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
                        // Each entry is resolved to a full path first, so a name like
                        // "..\other\file" that climbs out of the package folder is rejected, while
                        // the root itself (an entry such as "./") is allowed; letter case is
                        // ignored.
                        if (!targetPath.Equals(fullPackageDir, StringComparison.OrdinalIgnoreCase) &&
                            !targetPath.StartsWith(packageDirPrefix, StringComparison.OrdinalIgnoreCase))
                        {
                            throw new Exception(string.Format(
                                "Package file entry \"{0}\" points outside the package directory.", entry.FileName));
                        }
                    }
                    // Extraction happens only after every entry has passed the check, so a
                    // rejected archive writes nothing beyond the empty folder.
                    zip.ExtractAll(packageDir);
                }
            }
            else // it is package folder
            {
                packageDir = packageFileOrDir;
            }

            Initialize(packageDir);
        }

        private void Initialize(string packageDir)
        {
            if (!Directory.Exists(packageDir))
            {
                throw new Exception(string.Format("Package directory \"{0}\" not found.", packageDir));
            }
            SetTaskItems(GetTaskItems(packageDir));
            executer = new NIS_GeneralExecuter(this, packageDir);
        }

        private IEnumerable<string> GetTaskItems(string packageDir)
        {
            string metadataDir = Path.Combine(packageDir, "Metadata");
            // Each ASR_ProductVersion's Guid becomes one task item, in file order; duplicate
            // versions give duplicate items.
            var versions = Utils.LoadFromXml<AppRegistryService.ASR_ProductVersion[]>(
                Path.Combine(metadataDir, "versions.xml")).ToList();
            var output = new List<string>();
            foreach (var version in versions)
            {
                output.Add(version.Guid);
            }
            return output;
        }

        protected override void Perform()
        {
            var t1 = this.WorkerTask = TaskMaster.StartNew(executer.Execute, CancelToken);
            var t2 = TaskMaster.StartNew(MonitorProgresses, CancelToken);
            var tasks = new Task[] { t1, t2 };
            // The callback is registered through Task.Factory rather than TaskMaster, so it is not
            // tied to the cancellation token and Cleanup still runs after a cancel.
            Task.Factory.ContinueWhenAll(tasks, this.TasksCompleted);
        }

        protected override void Cleanup()
        {
            executer.Cleanup();
        }

        protected override void OnSuccess()
        {
        }

        private void MonitorProgresses()
        {
            while (Status == TaskStatus.tsRunning)
            {
                Progress = executer.Progress;
                ErrorMsg = executer.ErrorMsg;
                // On tsFinished, Status is left running so that TasksCompleted runs OnSuccess,
                // which is empty here, and marks the task finished; any other executer state is
                // copied and ends the loop.
                if (executer.Status == TaskStatus.tsFinished)
                {
                    break;
                }
                else
                {
                    Status = executer.Status;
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
                    Status = TaskStatus.tsCanceled;
                    return;
                }
                if (executer.Status != TaskStatus.tsRunning)
                {
                    return;
                }
                Thread.Sleep(1000);
            }
        }
    }
}
