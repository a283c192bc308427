/*
 * Downloads the installers listed by the registry step into the package folder and records their
 * vault metadata. PackStart marks the task's update items as running, then queries the vault for
 * the revisions named by each package's FileId and for their parent items. It starts one
 * NIS_Downloader per package while MonitorProgress and MonitorCancellation poll once a second. The
 * packageDownloaders list is shared by the download loop, both monitors and CancelDownloads, all
 * of which lock on it, and allRevisionsAdded tells the monitors when the list is complete. The
 * final Status is copied to the update items, and the metadata XML is written only on success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Melnotro.Installation.InstallationSchema;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.DxpAppServer.NIS.AppRegistryService;

namespace Melnotro.DxpAppServer.NIS.Packagers
{
    // Create subfolder of the nis data and downloads installers for the installation
    internal sealed class NIS_VaultPackager : NIS_Packager
    {
        private static readonly NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        
        private List<NIS_Downloader> packageDownloaders = new List<NIS_Downloader>();

        private List<InstallationPackage> installPackages;
        private VaultClient vaultClient;
        /// <summary>
        /// Set only after the download loop has run; until then an empty or partial list must not
        /// count as all done.
        /// </summary>
        private bool allRevisionsAdded;

        private string vaultServiceUrl;
 
        public NIS_VaultPackager(NIS_Task nisTask, string vaultServiceUrl, string sessionId, List<InstallationPackage> installPackages, 
            string packageDir)
            : base(nisTask, sessionId)
        {
            this.vaultServiceUrl = vaultServiceUrl;
            this.installPackages = installPackages;
            PackageDir = packageDir;
        }
       
        // protected functions
        protected override void PackStart()
        {
            try
            {
                foreach (var item in NisTask.Items.MelnotroUpdateItems)
                    item.SetStatus(TaskStatus.tsRunning, "downloading installation packages");

                var sb = new System.Text.StringBuilder("Installation packages to download:" + Environment.NewLine);
                installPackages.ForEach(package => sb.AppendLine(string.Format("Name: {0}, FileId: {1}", package.Name, package.FileId)));
                logger.Debug(sb.ToString());

                if (!Directory.Exists(PackageDir))
                    Directory.CreateDirectory(PackageDir);                

                // Get items' and revisions' metadata    
                logger.Debug("Create vault client");
                vaultClient = Utils.CreateVaultClient(vaultServiceUrl, SessionId);
                string metadataDir = Path.Combine(PackageDir, "Metadata");
                if (!Directory.Exists(metadataDir))
                    Directory.CreateDirectory(metadataDir);
                
                logger.Debug("Get item revisions");
                var revisionGuids = new List<string>();
                foreach (var package in installPackages)
                    revisionGuids.Add(package.FileId);
                VaultItemRevisionList revisions = GetItemRevisions(revisionGuids);
                logger.Debug("Get items");
                VaultItemList items = GetItemsByRevisions(revisions);

                // Download installer packages
                logger.Debug("Create monitor tasks");
                // Reset before the monitors start, because All() on an empty list is true and
                // would otherwise end both monitors before any downloader is added.
                allRevisionsAdded = false;
                var downloadTasks = new System.Threading.Tasks.Task[]
                    { 
                        System.Threading.Tasks.Task.Factory.StartNew(MonitorProgress),
                        System.Threading.Tasks.Task.Factory.StartNew(MonitorCancellation)
                    };
                logger.Debug("Download installer packages");
                DownloadInstallerPackages(installPackages);
                allRevisionsAdded = true;
                logger.Debug("Waiting for downloads finish");
                // Waits only for the two monitors; they end when every downloader has succeeded,
                // when one fails, or when cancellation is requested.
                System.Threading.Tasks.Task.WaitAll(downloadTasks);

                // tsRunning at this point means the downloads finished without failure or
                // cancellation, so the items are marked finished.
                foreach (var item in NisTask.Items.MelnotroUpdateItems)
                    switch (Status)
                    {
                        case TaskStatus.tsRunning:
                            item.SetStatus(TaskStatus.tsFinished);
                            break;
                        case TaskStatus.tsFailed:
                            item.SetStatus(TaskStatus.tsFailed, ErrorMsg);
                            break;
                        case TaskStatus.tsCanceled:
                            item.SetStatus(TaskStatus.tsCanceled);
                            break;
                    }

                // Metadata is saved only for a complete download, so a failed or canceled package
                // has no items.xml or revisions.xml.
                if (Status != TaskStatus.tsRunning)
                    return;

                // Save metadata
                logger.Debug("Save metadata");
                Utils.SaveToXml(items, Path.Combine(metadataDir, "items.xml"));
                Utils.SaveToXml(revisions, Path.Combine(metadataDir, "revisions.xml"));                
            }
            catch 
            {
                // Every started downloader is canceled and waited on before the exception leaves.
                CancelDownloads();
                throw; 
            }
            finally
            {
                // Runs on success, early return and exception alike, dropping the downloader
                // references.
                packageDownloaders.Clear();
            }
        }
    
        private VaultItemRevisionList GetItemRevisions(List<string> revisionGuids)
        {
            // Builds a filter such as GUID IN ('a1', 'b''2') from ids a1 and b'2, with a comma
            // only between entries.
            string revisionsList = "";
            foreach (var guid in revisionGuids)
            {
                if (!String.IsNullOrEmpty(revisionsList))
                    revisionsList += ", ";
                revisionsList += "'" + EscapeQuotes(guid) + "'";
            }

            VaultItemRevisionList revisions = vaultClient.GetItemRevisions(string.Format("GUID IN ({0})", revisionsList));
            return revisions;
        }

        private VaultItemList GetItemsByRevisions(VaultItemRevisionList revisions)
        {
            List<string> itemGuids = new List<string>();
            foreach (VaultItemRevision revision in revisions)
                itemGuids.Add(revision.ItemGUID);
            // Several revisions of the same item share an ItemGUID; Distinct keeps one query entry
            // per item.
            itemGuids = itemGuids.Distinct().ToList();

            string itemsList = "";
            foreach (var guid in itemGuids)
            {
                if (!String.IsNullOrEmpty(itemsList))
                    itemsList += ", ";
                itemsList += "'" + EscapeQuotes(guid) + "'";
            }

            VaultItemList items = vaultClient.GetItems(string.Format("GUID IN ({0})", itemsList));

            return items;
        }

        private static string EscapeQuotes(string value)
        {
            // Doubles single quotes so a value cannot close the quoted literal early; a null id
            // stays null, and the concatenation then yields ''.
            return value == null ? null : value.Replace("'", "''");
        }

        private void DownloadInstallerPackages(List<InstallationPackage> installPackages)
        {
            // Installers go into this subfolder, each file named from the package's MD5 and FileId
            // with a .cache extension.
            string melnotroCacheDir = Path.Combine(PackageDir, "Melnotro Cache");
            if (!Directory.Exists(melnotroCacheDir))
                Directory.CreateDirectory(melnotroCacheDir);

            foreach (InstallationPackage package in installPackages)
            {
                // get download url
                string url = vaultClient.GetItemRevisionDownloadUrl(package.FileId);
                // Once a monitor has failed or canceled the task, no further downloader is
                // created.
                if (Status != TaskStatus.tsRunning)
                    break;

                // start downloader
                var downloader = new NIS_Downloader(url, Path.Combine(melnotroCacheDir, String.Format("{0}_{1}.cache", package.MD5, package.FileId)));
                lock (packageDownloaders)
                {
                    // Checked again under the lock that CancelDownloads holds, so a downloader is
                    // not added and started after a cancellation pass that followed a status
                    // change.
                    if (Status != TaskStatus.tsRunning)
                        break;
                    packageDownloaders.Add(downloader);
                    downloader.Download();
                }
            }
        }

        /// <summary>
        /// Runs under the shared lock each second. Success needs allRevisionsAdded and every
        /// downloader at Success. On a failure, the first Failed downloader's ErrorMsg is kept, the
        /// rest are canceled, and Status becomes tsFailed.
        /// </summary>
        protected override void MonitorProgress()
        {
            while (Status == TaskStatus.tsRunning)
            {
                lock (packageDownloaders)
                {
                    if (allRevisionsAdded)
                    {
                        // check if all finished
                        if (packageDownloaders.All(pd => pd.Status == DownloadStatus.Success))
                        {
                            Progress = 100;
                            break;
                        }
                    }

                    // check if failed
                    if (packageDownloaders.Any(pd => pd.Status == DownloadStatus.Failed))
                    {
                        Progress = 0;
                        ErrorMsg = packageDownloaders.Find(pd => pd.Status == DownloadStatus.Failed).ErrorMsg;
                        // CancelDownloads locks the same list again; a C# lock is reentrant for
                        // the same thread, so this does not block.
                        CancelDownloads();
                        Status = TaskStatus.tsFailed;
                        break;
                    }

                    // calculate percent
                    int progress = 0;
                    foreach (NIS_Downloader pd in packageDownloaders)
                        progress += pd.ProgressPercentage;
                    // Divides by the package count rather than by the started downloaders, so
                    // unstarted packages count as 0: downloaders at 100 and 50 out of 3 packages
                    // give 150 / 3 = 50.
                    Progress = progress /  installPackages.Count;
                }

                System.Threading.Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Stops once all downloads succeed. On a cancel request it first sets tsCanceled, which
        /// ends MonitorProgress and makes the download loop stop at its next status check, then
        /// cancels the started downloaders.
        /// </summary>
        protected override void MonitorCancellation()
        {
            while (Status == TaskStatus.tsRunning)
            {
                lock (packageDownloaders)
                {
                    if (allRevisionsAdded)
                        if (packageDownloaders.All(pd => pd.Status == DownloadStatus.Success))
                            break;
                }

                if (NisTask.CancelToken.IsCancellationRequested)
                {
                    Status = TaskStatus.tsCanceled;
                    CancelDownloads();
                    break;
                }

                System.Threading.Thread.Sleep(1000);
            }
        }

        // private functions
        private void CancelDownloads()
        {
            // Holds the lock while asking each downloader to cancel and polling every 200 ms until
            // all report Finished, so the download loop and both monitors wait until the
            // cancellation completes.
            lock (packageDownloaders)
            {
                logger.Debug("Cancel downloads");
                packageDownloaders.ForEach(fd => fd.Cancel());
                logger.Debug("Wait downloads for cancellation");
                while (packageDownloaders.Any(fd => !fd.Finished))
                    System.Threading.Thread.Sleep(200);
                logger.Debug("Downloads cancelled");
            }
        }
    }
}
