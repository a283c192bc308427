/*
 * Combines several executers into one status. Failed, Running and ErrorMsg come from the first
 * executer with the matching status. Null entries are skipped there but still count in Progress's
 * divisor; for example, one executer at 100 plus one null entry gives 50.
 */
using System;
using System.Threading.Tasks;

namespace Melnotro.DxpAppServer.NIS.Executers
{
	internal sealed class NIS_ExecutersArray
	{
		public NIS_ExecutersArray(params NIS_Executer[] executers)
		{
			this.executers = executers;
		}

		private NIS_Executer[] executers;

		public bool Failed { get { return (FindExecuter(TaskStatus.tsFailed) != null); } }

		public string ErrorMsg
		{
			get
			{
				NIS_Executer e = FindExecuter(TaskStatus.tsFailed);
				return e == null ? string.Empty : e.ErrorMsg;
			}
		}

		public int Progress
		{
			get
			{
				int progress = 0;
				foreach (NIS_Executer e in executers)
				{
					progress += e == null ? 0 : e.Progress;
				}
				return progress / executers.Length;
			}
		}

		public bool Running { get { return (FindExecuter(TaskStatus.tsRunning) != null); } }

		private NIS_Executer FindExecuter(TaskStatus status)
		{
			return Array.Find(executers, e => e == null ? false : e.Status == status);
		}
	}
}
