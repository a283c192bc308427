/*
 * Base for executers that run a task and report its Status, Progress and ErrorMsg. Execute sets
 * the state to running and calls ExecuteStart. If the state is still running afterwards, it
 * becomes finished at 100 percent. An exception is logged and turns into a failed state with its
 * message.
 */
using System;

using Melnotro.NetConfiguration.Classes;

using NLog;

namespace Melnotro.DxpAppServer.NIS.Executers
{
	internal abstract class NIS_Executer
	{
		private static readonly Logger logger = LogManager.GetCurrentClassLogger();

		public string SessionId { get; private set; }

		public int Progress { get; protected set; }

		public TaskStatus Status { get; protected set; }

		public string ErrorMsg { get; protected set; }

		private NIS_Task nisTask;
		protected NIS_Task NisTask { get { return nisTask; } }

		private string packageDir;
		protected string PackageDir { get { return packageDir; } set { packageDir = value; } }

		public NIS_Executer(NIS_Task nisTask, string sessionId = null)
		{
			this.nisTask = nisTask;
			// A null sessionId falls back to the task's session.
			this.SessionId = sessionId ?? nisTask.SessionId;
		}

		public void Execute()
		{
			Status = TaskStatus.tsRunning;

			try
			{
				ExecuteStart();
				// A subclass that set failed or canceled during ExecuteStart keeps that status.
				if (Status == TaskStatus.tsRunning)
				{
					Progress = 100;
					Status = TaskStatus.tsFinished;
				}
			}
			catch (Exception ex)
			{
				logger.Error("ExecuteStart() failed{0}", NLogHelper.GetExceptionDetails(ex));
				
				ErrorMsg = ex.Message;
				Status = TaskStatus.tsFailed;
			}
		}

		protected abstract void ExecuteStart();

		protected abstract void MonitorProgress();

		protected abstract void MonitorCancellation();
	}
}
