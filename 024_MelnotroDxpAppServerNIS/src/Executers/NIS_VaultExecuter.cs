/*
 * Uploads installation packages into the vault. Item and revision metadata are loaded from the
 * package's Metadata folder, and entries already in the vault are dropped. For each remaining
 * revision it builds a multipart script that adds the item or the revision and releases it with
 * its cached payload file. Each script runs in its own NIS_ScriptExecuter on the
 * limited-concurrency scheduler. Two polling loops, started before any script, average the
 * progress, catch the first failure and react to the cancellation token. All three share the
 * scriptExecuters list under its lock, and allRevisionsAdded keeps success from being declared
 * while scripts are still being queued.
 */
using Melnotro.NetConfiguration.Classes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.IO;

using Melnotro.Sdk.DxpAppServer;

using VSP = Melnotro.Sdk.DxpAppServer.VaultServiceProxy;

namespace Melnotro.DxpAppServer.NIS.Executers
{
    internal sealed class NIS_VaultExecuter : NIS_Executer
    {
        private static readonly NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        private VaultClient vaultClient;
        /// <summary>
        /// Shared by AddItemsRevisions and both monitor loops; every access goes through
        /// lock(scriptExecuters).
        /// </summary>
        private List<NIS_ScriptExecuter> scriptExecuters = new List<NIS_ScriptExecuter>();
        /// <summary>
        /// Holds both the monitor tasks and the script tasks, so one WaitAll covers them all.
        /// </summary>
        private List<Task> tasks = new List<Task>();
        /// <summary>
        /// Divisor for the averaged progress, set before the monitors start.
        /// </summary>
        private int revisionsCount;
        /// <summary>
        /// Stays false until every script is queued. Without it, All() on an empty or partly filled
        /// list would report success too early.
        /// </summary>
        private bool allRevisionsAdded;

        private string contentTypeGUID;
        private string lifeCycleDefinitionGUID;
        private string namingSchemeGUID;
        private VaultRevisionNamingScheme namingScheme;


        //--- Constructors ---

        public NIS_VaultExecuter(NIS_Task nisTask, string packageDir)
            : base(nisTask, null)
        {
            PackageDir = packageDir;
        }

        //--- Methods ---

        protected override void ExecuteStart()
        {
            try
            {
                try
                {
                    foreach (var item in NisTask.Items.MelnotroUpdateItems)
                    {
                        item.SetStatus(TaskStatus.tsRunning, "uploading installation packages");
                    }

                    string metadataDir = Path.Combine(this.PackageDir, "Metadata");
                    VaultItemList vaultItems = Utils.LoadFromXml<VaultItemList>(Path.Combine(metadataDir, "items.xml"));
                    VaultItemRevisionList vaultRevisions = Utils.LoadFromXml<VaultItemRevisionList>(Path.Combine(metadataDir, "revisions.xml"));
                    // A null from either load aborts the run before any connection to the vault is
                    // made.
                    if (vaultItems == null || vaultRevisions == null)
                    {
                        throw new Exception("Vault metadata not found");
                    }

                    this.vaultClient = Utils.CreateVaultClient(
                        AppsServerConfigWrapper.Instance.VaultServiceUrl,
                        SessionId
                    );

                    // These GUIDs are resolved once and applied to every item and revision that is
                    // added.
                    this.contentTypeGUID = Utils.GetDXPPluginContentTypeGUID(vaultClient);
                    this.lifeCycleDefinitionGUID = Utils.GetExtensionLifeCycleDefinitionGUID(vaultClient);
                    this.namingSchemeGUID = Utils.GetDefaultNamingSchemeGUID(vaultClient);

                    this.namingScheme = vaultClient.GetRevisionNamingSchemeByGuid(namingSchemeGUID, ReqOptions.DelayComputingProperties);
                    if (namingScheme == null)
                    {
                        throw new Exception(string.Format("Failed to get revision naming scheme by GUID {0}", namingSchemeGUID));
                    }

                    // Entries whose GUID already exists in the vault are removed, so a repeated
                    // run uploads only what is still missing.
                    FilterItems(this.vaultClient, vaultItems);
                    FilterRevisions(this.vaultClient, vaultRevisions);

                    // With nothing to upload it returns before the monitors start and without
                    // setting the items' final status; the finally block still runs.
                    if (vaultRevisions.Count == 0)
                    {
                        return;
                    }

                    // create and fill vault folders
                    logger.Debug("Create vault folders");
                    var packageFolder = Utils.CreateFolders(this.vaultClient, @"Installation\Packages", NisTask.Organisation);
                    if (packageFolder == null)
                    {
                        throw new Exception("Cannot create installation packages vault folder");
                    }

                    // start monitor tasks
                    logger.Debug("Create monitor tasks");
                    // Counts every revision to upload, including any that get no script if queuing
                    // stops early.
                    revisionsCount = vaultRevisions.Count;
                    allRevisionsAdded = false;
                    tasks.Add(Task.Factory.StartNew(MonitorProgress));
                    tasks.Add(Task.Factory.StartNew(MonitorCancellation));

                    logger.Debug("Start upload");
                    AddItemsRevisions(packageFolder, vaultItems, vaultRevisions);
                    // Set only after queuing ends, whether it finished or stopped early.
                    allRevisionsAdded = true;

                    // wait for uploads
                    logger.Debug("Waiting for uploads finish");
                    Task.WaitAll(tasks.ToArray());

                    foreach (var item in NisTask.Items.MelnotroUpdateItems)
                    {
                        // A Status still at tsRunning here means the monitors ended on success.
                        switch (Status)
                        {
                            case TaskStatus.tsRunning:
                                item.SetStatus(TaskStatus.tsFinished, "");
                                break;
                            case TaskStatus.tsFailed:
                                item.SetStatus(TaskStatus.tsFailed, ErrorMsg);
                                break;
                            case TaskStatus.tsCanceled:
                                item.SetStatus(TaskStatus.tsCanceled, "");
                                break;
                        }
                    }


                }
                catch
                {
                    // Any exception first cancels the script executers already queued, then
                    // propagates to the caller.
                    CancelUploads();
                    throw;
                }
            }
            finally
            {
                // Only completed tasks are disposed, because disposing an unfinished Task throws.
                tasks.Where(t => t.IsCompleted).ToList().ForEach(t => t.Dispose());
                tasks.Clear();
                scriptExecuters.Clear();
            }
        }

        private void FilterItems(VaultClient client, VaultItemList items)
        {
            logger.Debug("FilterItems");

            // Walks backwards so that RemoveAt does not shift the indices still to be visited.
            for (int i = items.Count - 1; i >= 0; i--)
            {
                var item = client.GetItemByGuid(items[i].GUID, null);
                if (item != null)
                {
                    items.RemoveAt(i);
                }
            }
        }

        private void FilterRevisions(VaultClient client, VaultItemRevisionList revisions)
        {
            logger.Debug("FilterRevisions");

            for (int i = revisions.Count - 1; i >= 0; i--)
            {
                var revision = client.GetItemRevisionByGuid(revisions[i].GUID, null);
                if (revision != null)
                {
                    revisions.RemoveAt(i);
                }
            }
        }

        private void AddItemsRevisions(VaultFolder packageFolder, VaultItemList items, VaultItemRevisionList revisions)
        {
            string cacheDir = Path.Combine(this.PackageDir, "Melnotro Cache");

            foreach (VaultItemRevision revision in revisions)
            {
                // Queuing stops once a monitor has set failure or cancellation.
                if (Status != TaskStatus.tsRunning)
                {
                    break;
                }

                logger.Debug("Add revision {0}", revision.GUID);

                VaultScript script = new VaultScript();
                // One-hour script timeout in milliseconds. It is separate from
                // NIS_ScriptExecuter's 15-minute polling timeout.
                script.TimeOut = 3600000;
                script.IsMultipart = true;

                // Add command group
                AtomicCommandGroup atomicCommand = script.AddCommandGroup(string.Format("Release Product Package {0}", revision.HRID));

                // Add Item and Revision command
                var item = items.FirstOrDefault(i => i.GUID == revision.ItemGUID);
                // An item missing from the list usually already exists in the vault; only when it is
                // not found there is a new item built from the revision so it can be added with it.
                if (item == null && this.vaultClient.GetItemByGuid(revision.ItemGUID, null) == null)
                {
                    item = new VaultItem(
                        revision.ItemHRID,
                        contentTypeGUID,
                        packageFolder.GUID,
                        lifeCycleDefinitionGUID,
                        namingSchemeGUID,
                        false);
                    // The new item keeps the GUID and creation data recorded in the revision
                    // metadata.
                    item.GUID = revision.ItemGUID;
                    item.CreatedAt = revision.CreatedAt;
                    item.CreatedByGUID = revision.CreatedByGUID;
                    item.CreatedByName = revision.CreatedByName;
                }
                // Still null when the item already exists in the vault, so only the revision is added.
                if (item != null)
                {
                    // Vault placement is applied both to items from the metadata and to newly
                    // built items.
                    item.FolderGUID = packageFolder.GUID;
                    item.ContentTypeGUID = contentTypeGUID;
                    item.LifeCycleDefinitionGUID = lifeCycleDefinitionGUID;
                    item.RevisionNamingSchemeGUID = namingSchemeGUID;
                    revision.InitRevisionID(namingScheme);
                    revision.ContentTypeGUID = contentTypeGUID;

                    item.Revisions.Add(revision);
                    atomicCommand.CreateCommandAddItem().AddItem(item);
                }
                else
                {
                    atomicCommand.CreateCommandAddRevision().AddRevision(revision);
                }

                // get payload
                string[] payloads = Directory.GetFiles(cacheDir, string.Format("*_{0}.cache", revision.GUID), SearchOption.TopDirectoryOnly);
                // Exactly one file in the cache folder must end in "_<revision GUID>.cache"; none,
                // or more than one, aborts the whole run.
                if (payloads.Length == 0)
                {
                    throw new Exception("Payload file not found. Revision: " + revision.GUID);
                }
                if (payloads.Length > 1)
                {
                    throw new Exception("Too many payload files found. Revision: " + revision.GUID);
                }

                // Add release command
                ScriptCommandReleaseItemRevision CommandRelease = atomicCommand.CreateCommandReleaseItemRevision();
                CommandRelease.AddReleaseItem(revision, new VaultItemRevisionLinkList(), payloads[0], string.Empty);

                if (Status != TaskStatus.tsRunning)
                {
                    break;
                }

                // create and run script executer
                var scriptExecuter = new NIS_ScriptExecuter(this.vaultClient, script, revision.GUID);

                lock (scriptExecuters)
                {
                    // Checked again under the lock, because MonitorProgress marks failure and
                    // cancels the list under the same lock; this way no executer is added after
                    // that.
                    if (Status != TaskStatus.tsRunning)
                    {
                        break;
                    }
                    scriptExecuters.Add(scriptExecuter);

                    // The task runs on the shared limited scheduler. If the token is already
                    // canceled when the task starts, the action does not run and the executer
                    // stays NotStarted.
                    var limitedTask = new NIS_LimitedTask(() => scriptExecuter.Execute(), NisTask.CancelToken);
                    tasks.Add(limitedTask);

                    limitedTask.Start();
                }
            }
        }

        protected override void MonitorProgress()
        {
            while (Status == TaskStatus.tsRunning)
            {
                lock (scriptExecuters)
                {
                    // success
                    if (allRevisionsAdded && scriptExecuters.All(se => se.Status == ExecuteStatus.Success))
                    {
                        // Reached only after every queued script has reported Success.
                        Progress = 100;
                        break;
                    }

                    // error
                    if (scriptExecuters.Any(se => se.Status == ExecuteStatus.Failed))
                    {
                        // Takes the first failed executer's message and cancels all the others.
                        Progress = 0;
                        ErrorMsg = scriptExecuters.Find(se => se.Status == ExecuteStatus.Failed).ErrorMsg;
                        CancelUploads();
                        Status = TaskStatus.tsFailed;
                        break;
                    }

                    // progress
                    int totalProgress = 0;
                    foreach (var se in scriptExecuters)
                    {
                        totalProgress += se.Progress;
                    }
                    // Integer average over all revisions, where unqueued ones count as 0. For
                    // example, 3 revisions at 100, 100 and 0 give 66.
                    Progress = totalProgress / revisionsCount;
                }

                Thread.Sleep(1000);

            }
        }

        protected override void MonitorCancellation()
        {
            while (Status == TaskStatus.tsRunning)
            {
                lock (scriptExecuters)
                {
                    if (allRevisionsAdded && scriptExecuters.All(se => se.Status == ExecuteStatus.Success))
                    {
                        break;
                    }
                }

                // Checked after the success test, so a cancel request that arrives after every
                // script has succeeded is ignored.
                if (NisTask.CancelToken.IsCancellationRequested)
                {
                    CancelUploads();
                    Status = TaskStatus.tsCanceled;
                    return;
                }

                Thread.Sleep(1000);
            }
        }

        private void CancelUploads()
        {
            lock (scriptExecuters)
            {
                // Each executer only has its status set to Canceled; a script already polling
                // finishes its current attempt.
                scriptExecuters.ForEach(se => se.Cancel());
            }
        }
    }
}
