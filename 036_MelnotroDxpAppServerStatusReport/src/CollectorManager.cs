/*
 * Builds one zip archive from the registered collectors and reports progress through a single
 * OnProcess event. A caller subscribes to OnProcess, registers collectors, sets FileName and then
 * calls PerformOperation. Each collector is prepared in registration order, and its files go under
 * that collector's own folder in the archive. The archive is saved once, at the end. Messages from
 * the collectors and from the manager reach the same subscribers, because registration hands the
 * manager's handler list to each collector.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Melnotro.DxpAppServer.StatusReport.Classes.Collectors;
using Melnotro.NetConfiguration.Classes;
using Ionic.Zip;
using NLog;

namespace Melnotro.DxpAppServer.StatusReport.Classes
{
    public class CollectorManager
    {
        /// <summary>
        /// Holds the collectors in registration order, which is the order PerformOperation prepares
        /// and archives them.
        /// </summary>
        private readonly List<Collector> collectorList = new List<Collector>();
        public event EventHandler<CollectorEventArgs> OnProcess;
        public String FileName { get; set; }

        public void RegisterCollector(Collector collector)
        {
            collectorList.Add(collector);
            // Event delegates are immutable, so this copies the manager's current subscriber list
            // onto the collector. Handlers added to the manager later never reach this collector,
            // so subscribe before registering; with no subscribers yet, nothing is attached.
            collector.OnProcess += OnProcess;
        }

        public void UnRegisterAllCollector()
        {
            foreach (var collector in collectorList)
            {
                // This removes the manager's current subscriber list, which matches what
                // registration attached only if the manager's subscribers have not changed since
                // then.
                collector.OnProcess -= OnProcess;
            }
            collectorList.Clear();
        }

        /// <summary>
        /// A call with no arguments binds to this overload rather than the optional-parameter one,
        /// and so does a ThreadStart; both archive to FileName.
        /// </summary>
        public void PerformOperation(){
            PerformOperation(FileName);
        }

        public void PerformOperation(String fileName = "")
        {
            // An older file at the target path is removed, so the archive is not built on top of
            // it.
            if (File.Exists(fileName))
            {
                File.Delete(fileName);
            }
            using (ZipFile zip = new ZipFile(fileName))
            {
                foreach (var collector in collectorList)
                {
                    // Prepare runs before GetFiles, so each collector's files exist before they
                    // are added to the archive.
                    // A collector that fails (a Windows-only source this machine lacks) is logged and
                    // reported; the files it made so far and the other collectors still go in the archive.
                    try
                    {
                        collector.Prepare();
                    }
                    catch (Exception ex)
                    {
                        NLogHelper.Error(ex);
                        DoProcess(new CollectorEventArgs { Message = string.Format("  - not collected: {0}", ex.Message) });
                    }

                    foreach (var item in collector.GetFiles())
                    {
                        // Each file goes into the folder that PathInArchive names, which groups
                        // the entries by collector inside the archive.
                        zip.AddItem(item, collector.PathInArchive());
                    }
                }
                // The progress handler is attached only for this save and detached after it.
                zip.SaveProgress += DoSaveProgress;
                // Zip64 is used only when an entry or the archive needs it, for example a size
                // past the classic 4 GB zip limit.
                zip.UseZip64WhenSaving = Zip64Option.AsNecessary;
                try
                {
                    zip.Save();
                }
                catch (System.Exception ex)
                {
                    NLogHelper.Error(ex);
                    // The original error is logged here and replaced by one flagged to suppress
                    // the message box, so ShowExceptionAndSaveLog only logs it. On this path the
                    // detach below and the final message are skipped.
                    throw new StatusReportException("Error save file") {SuppressErrorMessage = true};
                }
                zip.SaveProgress -= DoSaveProgress;
                
            }
            // This is sent after the save, so the form appends the pending " OK" to the
            // compressing line before adding this one.
            DoProcess(new CollectorEventArgs {  Message = "- Saving data" });
        }

        protected void DoSaveProgress(object sender, SaveProgressEventArgs e)
        {
            // Only Saving_Started produces a message; every other save progress event is ignored.
            switch (e.EventType)
            {
                case ZipProgressEventType.Saving_Started:
                    ZipAction(e, "Start compressing...");
                    break;
            }
        }

        protected void DoProcess(CollectorEventArgs e)
        {
            // No event is raised when nobody has subscribed.
            if(OnProcess != null){
                OnProcess(this, e);
            }
        }

        private void ZipAction(SaveProgressEventArgs e, string message)
        {
            if (e.CurrentEntry != null)
            {
                // NeedOK marks the line as unfinished; the form adds " OK" to it when the next
                // message arrives.
                DoProcess(new CollectorEventArgs { Message = string.Format("{0} : {1}", message, e.CurrentEntry.FileName), NeedOK = true });
            }
            else
            {
                DoProcess(new CollectorEventArgs { Message = string.Format("{0}", message), NeedOK = true });
            }
        }      
    }
}
