/*
 * Builds one package in a fresh folder, named by a new GUID under Utils.NISDataDir, in two phases.
 * First an NIS_AppRegPackager runs on its own task beside MonitorProgress and MonitorCancellation.
 * If Status is still tsRunning afterwards and that packager found installation packages, an
 * NIS_VaultPackager runs the same way into the same folder. Both monitors poll every second
 * through monitorPackagers, which is replaced between phases, and write this object's Status,
 * Progress and ErrorMsg. Cleanup deletes the folder and is left to the caller.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Melnotro.DxpAppServer.NIS.AppRegistryService;

namespace Melnotro.DxpAppServer.NIS.Packagers
{
    internal sealed class NIS_GeneralPackager : NIS_Packager
    {
        private static readonly NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
                
        // general parameters
        private string packageGuid;    // Unique guid-id of this package
        private List<string> versionGuids; // versions to package

        // specific packagers
        private NIS_AppRegPackager appRegPackager;
        private NIS_VaultPackager vaultPackager;
        private NIS_PackagersArray monitorPackagers; // packagers to monitor

        // service urls
        private string appRegistryServiceUrl;
        private string vaultServiceUrl;
        
        // properties
        public string PackageGuid
        {
            get { return packageGuid; }
        }

        public string PackageFolder
        {
            get { return PackageDir; }
        }

        // constructors
        public NIS_GeneralPackager(NIS_Task nisTask, string appRegistryServiceUrl, string vaultServiceUrl,  
            string sessionId, List<string> versionGuids)
            : base(nisTask, sessionId)
        {
            this.appRegistryServiceUrl = appRegistryServiceUrl;
            this.vaultServiceUrl = vaultServiceUrl;
            this.versionGuids = versionGuids;
            // A new GUID per instance gives each package its own folder; PackStart throws if that
            // folder already exists.
            packageGuid = System.Guid.NewGuid().ToString();
            PackageDir = Path.Combine(Utils.NISDataDir, packageGuid);
        }

        // protected functions
        protected override void PackStart()
        {
            logger.Debug("PackStart() started");
            try
            {
                var sb = new System.Text.StringBuilder("Versions to package:" + Environment.NewLine);
                versionGuids.ForEach(guid => sb.AppendLine(guid));
                logger.Debug(sb.ToString());

                // current package directory
                if (!Directory.Exists(PackageDir))
                    Directory.CreateDirectory(PackageDir);
                else
                    throw new Exception("Duplicated package directory");

                // create folders and packages registry data
                appRegPackager = new NIS_AppRegPackager(NisTask, appRegistryServiceUrl, SessionId, versionGuids, PackageDir);
                // The second slot is null in this phase but still counts in the average, so the
                // registry step alone reports at most half: a registry progress of 60 shows as 30.
                monitorPackagers = new NIS_PackagersArray(appRegPackager, null);
                var tasks = new System.Threading.Tasks.Task[] 
                { 
                    System.Threading.Tasks.Task.Factory.StartNew(appRegPackager.Execute),
                    System.Threading.Tasks.Task.Factory.StartNew(MonitorProgress),
                    System.Threading.Tasks.Task.Factory.StartNew(MonitorCancellation)
                };
                // Returns once the packager and both monitors have ended; the monitors stop when
                // no wrapped packager is running, when one fails, or on cancellation.
                System.Threading.Tasks.Task.WaitAll(tasks);

                // A monitor sets tsFailed or tsCanceled, so downloads are skipped after a failed
                // or canceled registry step.
                if (Status != TaskStatus.tsRunning)
                    return;

                // download installation
                if (appRegPackager.InstallationPackages.Count > 0)
                {
                    vaultPackager = new NIS_VaultPackager(NisTask, vaultServiceUrl, SessionId, appRegPackager.InstallationPackages, PackageDir);
                    // Now both slots are filled: registry at 100 and vault at 40 average to 70, so
                    // the download phase covers the upper half of the overall progress.
                    monitorPackagers = new NIS_PackagersArray(appRegPackager, vaultPackager);                    
                    var downloadTasks = new System.Threading.Tasks.Task[]
                    { 
                        System.Threading.Tasks.Task.Factory.StartNew(vaultPackager.Execute),
                        System.Threading.Tasks.Task.Factory.StartNew(MonitorProgress),
                        System.Threading.Tasks.Task.Factory.StartNew(MonitorCancellation) 
                    };
                    System.Threading.Tasks.Task.WaitAll(downloadTasks);
                }
            }
            finally
            {
                logger.Debug("PackStart() finished");
                // ErrorMsg is logged only for failures; exceptions thrown by either phase still
                // propagate after this block.
                if (Status == TaskStatus.tsFailed)
                    logger.Debug("Error: {0}", ErrorMsg);
            }
        }

        public void Cleanup()
        {
            if (Directory.Exists(PackageDir))
                Utils.DeleteDirectory(PackageDir);
        }

        /// <summary>
        /// On failure it copies the first failed packager's ErrorMsg and sets tsFailed, which also
        /// ends MonitorCancellation's loop; otherwise it mirrors the averaged progress each second
        /// until no wrapped packager is running.
        /// </summary>
        protected override void MonitorProgress()
        {
            while (Status == TaskStatus.tsRunning)
            {
                if (monitorPackagers.Failed)
                {
                    ErrorMsg = monitorPackagers.ErrorMsg;
                    Status = TaskStatus.tsFailed;
                    break;
                }
                
                if (!monitorPackagers.Running)
                    break;

                Progress = monitorPackagers.Progress;
                System.Threading.Thread.Sleep(1000);
            }
        }

        protected override void MonitorCancellation()
        {
            while (Status == TaskStatus.tsRunning)
            {
                // Cancellation is seen only through the task's token, at most about a second after
                // it is requested.
                if (NisTask.CancelToken.IsCancellationRequested)
                {
                    Status = TaskStatus.tsCanceled;
                    break;
                }

                if (!monitorPackagers.Running)
                    break;

                System.Threading.Thread.Sleep(1000);
            }
        }
    }
}
