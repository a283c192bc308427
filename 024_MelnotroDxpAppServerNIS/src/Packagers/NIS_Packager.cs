/*
 * Runs one packaging job for a NIS task under a session id. A subclass does the work in PackStart
 * and reports through the protected Progress, Status and ErrorMsg setters, and callers poll the
 * public getters while the job runs. Execute is the only public entry point.
 */
using System;
using Melnotro.NetConfiguration.Classes;
using NLog;

namespace Melnotro.DxpAppServer.NIS.Packagers
{
    /// <summary>
    /// Base of the packagers (as NIS_Executer is of the executers): Execute() runs PackStart() and owns the
    /// Running/Finished/Failed transitions; a Canceled or Failed status set inside PackStart() is kept.
    /// </summary>
    internal abstract class NIS_Packager
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        public string SessionId { get; private set; }

        public int Progress { get; protected set; }

        public TaskStatus Status { get; protected set; }

        public string ErrorMsg { get; protected set; }

        private NIS_Task nisTask;
        protected NIS_Task NisTask { get { return nisTask; } }

        protected string PackageDir { get; set; }

        protected NIS_Packager(NIS_Task nisTask, string sessionId = null)
        {
            this.nisTask = nisTask;
            // nisTask is read here only when no session id is passed, so a null task with an
            // explicit session id still constructs.
            this.SessionId = sessionId ?? nisTask.SessionId;
        }

        public void Execute()
        {
            Status = TaskStatus.tsRunning;
            try
            {
                PackStart();
                if (Status == TaskStatus.tsRunning)
                {
                    Progress = 100;
                    Status = TaskStatus.tsFinished;
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the job as Failed with the exception's message, even one
                // thrown after PackStart had already set Canceled; Progress keeps whatever value
                // it last had.
                logger.Error("PackStart() failed{0}", NLogHelper.GetExceptionDetails(ex));
                ErrorMsg = ex.Message;
                Status = TaskStatus.tsFailed;
            }
        }

        protected abstract void PackStart();

        protected abstract void MonitorProgress();

        protected abstract void MonitorCancellation();
    }

    /// <summary>The state of one NIS_Downloader.</summary>
    internal enum DownloadStatus
    {
        NotStarted,
        InProgress,
        Success,
        Failed,
        Canceled,
    }
}
