/*
 * Runs a status report from a window. The Collect button is enabled only while the agreement box
 * is checked, and it works only for administrators. It registers the collectors, runs
 * CollectorManager on a worker thread and waits while still pumping messages. Progress comes back
 * through OnProcess, marshalled to the UI thread, into the log list. Afterwards the user chooses
 * where the temp archive is copied, and the temp folder is deleted. If the user closes the window,
 * a running worker is aborted first.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Melnotro.DxpAppServer.StatusReport.Classes.Collectors;
using Ionic.Zip;
using Microsoft.Win32;

namespace Melnotro.DxpAppServer.StatusReport.Classes
{
    public partial class ProcessForm : Form
    {
        /// <summary>
        /// True while the last logged line still awaits " OK"; it is touched only on the UI thread.
        /// </summary>
        private Boolean needOk;
        private Thread WorkThread { get; set; }
        public ProcessForm()
        {
            InitializeComponent();
            Utils.ConfigureNlog();
        }

        internal void OnProcess(Object sender, CollectorEventArgs e)
        {
            // Example: "Start compressing..." arrives with NeedOK true and is added. When "-
            // Saving data" arrives, that line becomes "Start compressing... OK" and the new line
            // follows.
            Action action = () =>
                                {
                                    if (needOk) { listBoxLog.Items[listBoxLog.Items.Count - 1] = listBoxLog.Items[listBoxLog.Items.Count - 1] + " OK"; }
                                    listBoxLog.Items.Add(e.Message);
                                    needOk = e.NeedOK;
                                };
            if (InvokeRequired)
            {
                // Invoke blocks the worker until the UI thread runs the action, which works only
                // because WaitWorkThread keeps pumping messages.
                Invoke(action);
            }
            else
            {
                action();
            }
        }
        internal void SaveToFile()
        {
            // Writes every log line to logFile.log in the application folder, replacing an earlier
            // file.
            var filePath = Utils.AppLocation("logFile.log");
            using (StreamWriter writer = new StreamWriter(filePath))
            {
                foreach (String log in listBoxLog.Items)
                {
                    writer.WriteLine(log);
                }
            }
        }

        internal void StopProcess()
        {
            if (WorkThread != null)
            {
                // Abort raises ThreadAbortException in the worker. Close stays disabled while the
                // wait below keeps the window responsive.
                WorkThread.Abort();
                listBoxLog.Items.Add("Stopping process...");
                buttonClose.Enabled = false;

                this.WaitWorkThread();
            }
        }

        private void ButtonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ProcessForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Shutdown, Application.Exit and Task Manager closes skip the stop and the wait.
            if (e.CloseReason == CloseReason.WindowsShutDown || e.CloseReason == CloseReason.ApplicationExitCall ||
                e.CloseReason == CloseReason.TaskManagerClosing)
            {
                return;
            }
            StopProcess();
        }

        private void WaitWorkThread()
        {
            // Polls every 50 ms and runs DoEvents so the worker's Invoke calls and clicks such as
            // Close get processed. A plain Join would block the UI thread, and the worker's Invoke
            // would never return.
            while (WorkThread.IsAlive)
            {
                Thread.Sleep(50);
                Application.DoEvents();
            }
        }

        private void ButtonCollect_Click(object sender, EventArgs e)
        {
            if (!Utils.HasAdministratorPrivileges())
            {
                MessageBox.Show("Access Denied. Administrator permissions are needed to use \"Status Report\".", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            buttonCollect.Enabled = false;
            checkAgree.Enabled = false;

            listBoxLog.Items.Clear();
            this.listBoxLog.Items.Add("Start collecting:");
            var logDataPath = Utils.TempLogFilePath(true);
            var manager = new CollectorManager();
            // This must come before any RegisterCollector call, because registration copies the
            // manager's handlers onto each collector.
            manager.OnProcess += OnProcess;
            manager.RegisterCollector(new IISInfo());
            manager.RegisterCollector(new Vault());
            manager.RegisterCollector(new BackupTool());
            manager.RegisterCollector(new DataProvider());
            manager.RegisterCollector(new FrameworkInfo());
            manager.RegisterCollector(new EventLogViewer());
            manager.RegisterCollector(new WindowsCollector());
            manager.RegisterCollector(new Permission());
            manager.RegisterCollector(new WebResponses());
            manager.RegisterCollector(new DbCollector());
            manager.RegisterCollector(new Firebird());

            Show();

            try
            {
                manager.FileName = logDataPath;
                WorkThread = new Thread(manager.PerformOperation);
                WorkThread.Start();
                // Returns only when the worker ends, either normally or by an abort when the
                // window is closed.
                this.WaitWorkThread();
            }
            catch (Exception ex)
            {
                Utils.ShowExceptionAndSaveLog(ex);
            }
            manager.OnProcess -= OnProcess;
            var save = new SaveFileDialog();
            save.Filter = "zip files (*.zip)|*.zip";
            save.FilterIndex = 0;
            save.DefaultExt = ".zip";
            save.RestoreDirectory = true;
            
            // A missing archive, such as after an aborted run, is treated like a cancelled dialog.
            if (save.ShowDialog() == DialogResult.OK && File.Exists(logDataPath))
            {
                var fileName = save.FileName;
                // Overwrites any file at the chosen path, then opens Explorer with that file
                // selected.
                File.Copy(logDataPath, save.FileName, true);
                listBoxLog.Items.Add(String.Format("- Status: Saved to {0}", fileName));

                if (File.Exists(logDataPath))
                {
                    Process.Start(new ProcessStartInfo("explorer.exe", " /select, " + fileName));
                }
            }
            else
            {
                listBoxLog.Items.Add("- Status: Cancelled");
            }
            // Deletes the whole MelnotroLogs temp folder, the temp archive included.
            Utils.ClearTempFolder();
            checkAgree.Enabled = true;
            // Restores the Collect button from the checkbox state after the run disabled it.
            CheckAgree_CheckedChanged(checkAgree, null);
            listBoxLog.Items.Add("Done");
        }

        private void CheckAgree_CheckedChanged(object sender, EventArgs e)
        {
            buttonCollect.Enabled = checkAgree.Checked;
        }
    }
}
