/*
 * Runs an update in two phases: it uploads packages to the vault through NIS_VaultExecuter when
 * the package's "Melnotro Cache" folder has content, then it registers the apps through
 * NIS_AppRegExecuter. Each phase runs its executer together with this class's progress and
 * cancellation loops on the thread pool, and waits for all three. The loops share the
 * monitorExecuters aggregate, which is rebuilt before each phase. They report back only through
 * Status, Progress and ErrorMsg. A failure or cancellation in the first phase stops the second
 * from starting. Cleanup is a separate call that removes the package folder.
 */
using Melnotro.Installation;
using Melnotro.NetConfiguration.Classes;
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace Melnotro.DxpAppServer.NIS.Executers
{
    internal sealed class NIS_GeneralExecuter : NIS_Executer
    {
        private static readonly NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        private NIS_VaultExecuter vaultExecuter;
        private NIS_AppRegExecuter appRegExecuter;
        /// <summary>
        /// Aggregate that both polling loops read. It is replaced before each phase, so it must be
        /// assigned before that phase's monitor tasks start.
        /// </summary>
        private NIS_ExecutersArray monitorExecuters;

        /// <summary>
        /// The package folder is stored in the base-class property, where the child executers read
        /// it.
        /// </summary>
        public NIS_GeneralExecuter(NIS_Task nisTask, string packageDir)
            : base(nisTask, null)
        {
            PackageDir = packageDir;
        }

        //--- Methods ---

        protected override void ExecuteStart()
        {
            logger.Debug("ExecuteStart() started");

            try
            {
                // A missing folder aborts the run before any executer is created; the finally
                // block still logs.
                if (!Directory.Exists(PackageDir))
                {
                    throw new Exception(string.Format("{0} directory not found.", PackageDir));
                }

                // Upload installation packages to the vault
                // NOTE:    To prevent database game over
                //          Vault updates and app registrations cannot run in async modes
                string vaultCachePath = Path.Combine(this.PackageDir, "Melnotro Cache");
                // When the cache folder is empty, the vault phase is skipped and vaultExecuter
                // stays null.
                if (!Utils.IsDirectoryEmpty(vaultCachePath))
                {
                    vaultExecuter = new NIS_VaultExecuter(this.NisTask, PackageDir);
                    // The second slot is null because the app-registration executer does not exist
                    // yet in this phase.
                    monitorExecuters = new NIS_ExecutersArray(new NIS_Executer[] { vaultExecuter, null });

                    var vaultTasks = new Task[]
                    {
                        Task.Factory.StartNew(vaultExecuter.Execute),
                        Task.Factory.StartNew(MonitorProgress),
                        Task.Factory.StartNew(MonitorCancellation)
                    };

                    Task.WaitAll(vaultTasks);

                    // MonitorProgress or MonitorCancellation leaves Status at tsFailed or
                    // tsCanceled, and app registration is then never started.
                    if (Status != TaskStatus.tsRunning)
                    {
                        return;
                    }
                }

                // Install new versions of the apps
                appRegExecuter = new NIS_AppRegExecuter(this.NisTask, PackageDir);
                // The aggregate keeps the vault executer from the first phase (null if that phase
                // was skipped), so progress and failure cover both phases.
                monitorExecuters = new NIS_ExecutersArray(new NIS_Executer[] { vaultExecuter, appRegExecuter });

                var tasks = new Task[]
                {
                    Task.Factory.StartNew(appRegExecuter.Execute),
                    Task.Factory.StartNew(MonitorProgress),
                    Task.Factory.StartNew(MonitorCancellation),
                };

                Task.WaitAll(tasks);
            }
            finally
            {
                logger.Debug("ExecuteStart() finished");
                // Only a failed run logs its message; a canceled run logs just the finish line.
                if (Status == TaskStatus.tsFailed)
                {
                    logger.Debug("Error: {0}", ErrorMsg);
                }
            }
        }

        /// <summary>
        /// Deletes the whole package folder, including its cache and metadata, so it must not run
        /// before ExecuteStart has finished with them.
        /// </summary>
        public void Cleanup()
        {
            if (Directory.Exists(PackageDir))
            {
                Utils.DeleteDirectory(PackageDir);
            }
        }

        protected override void MonitorProgress()
        {
            while (Status == TaskStatus.tsRunning)
            {
                // A failure in any child executer becomes this executer's failure. Because
                // MonitorCancellation loops on the same Status, that loop stops as well.
                if (monitorExecuters.Failed)
                {
                    ErrorMsg = monitorExecuters.ErrorMsg;
                    Status = TaskStatus.tsFailed;
                    return;
                }
                // Stops polling once no executer is running and none has failed, so WaitAll can return.
                if (!monitorExecuters.Running && !monitorExecuters.Failed)
                {
                    break;
                }

                // Calculate cumulative progress from all executers
                Progress = monitorExecuters.Progress;

                // Polls once per second, so the reported progress lags the child executers by up
                // to a second.
                Thread.Sleep(1000);
            }
        }

        protected override void MonitorCancellation()
        {
            while (Status == TaskStatus.tsRunning)
            {
                // Setting tsCanceled also ends MonitorProgress, whose loop checks the same Status.
                if (NisTask.CancelToken.IsCancellationRequested)
                {
                    Status = TaskStatus.tsCanceled;
                    return;
                }
                // Leaves once no executer is running, so Task.WaitAll in ExecuteStart can return.
                if (!monitorExecuters.Running)
                {
                    break;
                }

                Thread.Sleep(1000);
            }
        }
    }
}
