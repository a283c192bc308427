/*
 * Runs one vault script on the server and waits for its asynchronous task, with optional retries.
 * Execute submits the script and takes the returned task GUID. It then polls until the task leaves
 * the Scheduled state or the timeout passes. A task that did not succeed still counts as success
 * if the revision can be found in the vault afterwards. Status, Progress and ErrorMsg are public
 * so that a monitoring thread can read them. Cancel only changes Status, and Execute checks it
 * between attempts.
 */
using Melnotro.NetConfiguration.Classes;
using System;
using System.Diagnostics;
using System.Threading;
using VSP = Melnotro.Sdk.DxpAppServer.VaultServiceProxy;

using Melnotro.Sdk.DxpAppServer;

namespace Melnotro.DxpAppServer.NIS.Executers
{
    internal sealed class NIS_ScriptExecuter
    {
        private static readonly NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Zero retries means a single attempt.
        /// </summary>
        private const int DefaultRetryCount = 0;
        /// <summary>
        /// The timeout covers only the polling in one attempt; the stopwatch restarts on every
        /// retry.
        /// </summary>
        private const int DefaultTimeout = 900000;       // reasonable time-out 15 min (in milliseconds)

        private VaultClient vaultClient;
        private VaultScript script;
        private string revisionGuid;
        private int retryCount;
        private int timeout;




        //--- Constructors ---

        public NIS_ScriptExecuter(VaultClient vaultClient, VaultScript script, string revisionGuid)
            : this(vaultClient, script, revisionGuid, DefaultRetryCount, DefaultTimeout)
        {
        }

        /// <summary>
        /// retryCount counts extra attempts after the first, so a value of 2 allows up to 3
        /// attempts.
        /// </summary>
        public NIS_ScriptExecuter(VaultClient vaultClient, VaultScript script, string revisionGuid, int retryCount, int timeout)
        {
            this.vaultClient = vaultClient;
            this.script = script;
            this.revisionGuid = revisionGuid;
            this.retryCount = retryCount;
            this.timeout = timeout;

            Status = ExecuteStatus.NotStarted;
        }

        //--- Methods ---

        public void Execute()
        {
            // Each instance runs at most once. A second call, or a call after Cancel, returns
            // without doing anything.
            if (Status != ExecuteStatus.NotStarted)
            {
                return;
            }

            Status = ExecuteStatus.InProgress;

            int currentRetryCount = 0;
            // The condition is checked only between attempts; one attempt's polling runs to its
            // end before Status is looked at again.
            while (Status == ExecuteStatus.InProgress)
            {
                try
                {
                    if (currentRetryCount == 0)
                    {
                        logger.Debug("Execute vault script. Revision: {0}", revisionGuid);
                    }
                    else
                    {
                        logger.Debug("Execute vault script, retrying ({0}). Revision: {1}", currentRetryCount, revisionGuid);
                    }

                    // Progress is reset at each attempt and only ever takes the values 0 and 100.
                    Progress = 0;

                    // get task GUID
                    string taskGuid = vaultClient.ExecuteScriptAsync(script).TaskGUID;

                    if (string.IsNullOrWhiteSpace(taskGuid))
                    {
                        throw new Exception("No task GUID returned.");
                    }

                    // wait for result script
                    VSP.ALU_AsyncScriptTask task;
                    // The first poll waits 200 ms and later polls wait 1000 ms. The timeout is
                    // checked after each fetch, so with 900000 ms a timeout is noticed up to about
                    // a second late.
                    int sleepInterval = 200;
                    var timer = Stopwatch.StartNew();
                    // Waiting ends as soon as the task status is anything other than Scheduled.
                    do
                    {
                        Thread.Sleep(sleepInterval);
                        sleepInterval = 1000;

                        task = vaultClient.GetAsyncScriptTask(taskGuid);
                        if (task == null)
                        {
                            throw new Exception(string.Format("Task GUID {0} not found.", taskGuid));
                        }

                        if (timer.ElapsedMilliseconds > timeout)
                        {
                            throw new Exception("Vault script execution timed out.");
                        }
                    }
                    while (task.Status == VSP.TAsyncTaskStatus.TAsyncTaskStatus_Scheduled);

                    // check if the revision has been released
                    string resultLog;
                    // If the task did not succeed, the revision is looked up by its GUID. The
                    // failure is raised with the result log only when the revision is missing from
                    // the vault.
                    if (!vaultClient.IsAsyncScriptTaskSucceeded(task, out resultLog))
                    {
                        var revision = vaultClient.GetItemRevisionByGuid(revisionGuid, null);
                        if (revision == null)
                        {
                            // the revision has not been added
                            throw new Exception(resultLog);
                        }
                    }

                    Progress = 100;

                    logger.Debug("Vault script executed successfully. Revision: {0}", revisionGuid);
                    Status = ExecuteStatus.Success;
                }
                catch (Exception e)
                {
                    logger.Error("Vault script execution failed. Revision: {0}{1}", revisionGuid, NLogHelper.GetExceptionDetails(e));

                    // While retries remain, the loop repeats with Status still InProgress. Only
                    // the last attempt's exception message becomes ErrorMsg.
                    if (currentRetryCount < retryCount)
                    {
                        currentRetryCount++;
                        continue;
                    }

                    ErrorMsg = e.Message;
                    Status = ExecuteStatus.Failed;
                }
            }
        }

        /// <summary>
        /// Changes only the local status and does not reach the server-side task.
        /// </summary>
        public void Cancel()
        {
            Status = ExecuteStatus.Canceled;
        }

        //--- Properties ---

        public ExecuteStatus Status { get; set; }
        public string ErrorMsg { get; set; }
        public int Progress { get; set; }
    }
}
