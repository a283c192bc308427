/*
 * Acts as the control surface for LDAP synchronization: it reports progress, starts a forced run,
 * and edits the stored task list and sync interval. Progress lives in static fields that every
 * instance shares. One instance can advance it through StartExecution, SetNextRange, repeated
 * Check calls and finally Done, and any other instance sees the result through Value or GetStatus.
 * Each task or interval edit reloads the parameters from the configured data directory, changes
 * them and saves them back. Most of these edits refuse to act while progress lies strictly between
 * 0 and 1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Melnotro.DxpAppServer.LdapSynchronization.Classes;
using Melnotro.NetConfiguration.Classes;

namespace Melnotro.DxpAppServer.LdapSynchronization
{
	public class LdapSyncCommunicator : ILdapSyncCommunicator
	{
		/// <summary>
		/// Set from outside. StartImmediate and ValidateTask skip it when it is null, while AddTask
		/// and UpdateTask call it directly.
		/// </summary>
		public static Synchronizer Synchronizer { get; set; }

		/// <summary>
		/// Progress fraction shared by all instances. It starts at 1, so nothing counts as running
		/// before the first start.
		/// </summary>
		private static double executionStatus = 1;
		private static DateTime lastStartDate = DateTime.Now;
		private static bool startImmediate = false;

		/// <summary>
		/// Per-instance ceiling and step for Check, set through SetNextRange. Both start at 0, so a
		/// Check before any SetNextRange leaves progress as it is.
		/// </summary>
		private double nextThreshold;
		private double delta;

		public void Check()
		{
			// Rounding to four places stops float drift from overshooting an exact ceiling. For
			// example, 0.1 plus a delta of 0.2 gives 0.30000000000000004 unrounded, which would be
			// rejected by a threshold of 0.3; rounded, it becomes 0.3 and is accepted.
			var next = Math.Round(executionStatus + delta, 4);
			// A step that would pass the ceiling is dropped, so progress holds at the threshold.
			// From 0.3 with delta 0.05 and threshold 0.3, the value stays 0.3 until SetNextRange
			// raises the ceiling.
			executionStatus = next <= nextThreshold ? next : executionStatus;
		}

		public void StartExecution()
		{
			// IsRunning needs a value strictly between 0 and 1, so zero still counts as not
			// running. Only a Check step above zero starts blocking edits.
			executionStatus = 0;
			startImmediate = false;
			lastStartDate = DateTime.Now;
		}

		public static bool IsNeedToBeStartedImmediate
		{
			get { return startImmediate; }
		}

		public void Done()
		{
			// Returning to 1 ends the running state and lets the edit methods proceed again.
			executionStatus = 1;
		}

		public void SetNextRange(double nextThreshold, double delta)
		{
			this.nextThreshold = nextThreshold;
			this.delta = delta;
		}

		public double Value
		{
			get { return executionStatus; }
		}

		public SynchronizationStatus GetStatus()
		{
			var status = new SynchronizationStatus
			{
				Progress = executionStatus,
				LastStartDate = lastStartDate
			};
			return status;
		}

		public bool StartImmediate(out string error)
		{
			error = "";
			// Refuses a forced run while progress is strictly between 0 and 1.
			if (IsRunning())
			{
				error =
					"There are LDAP-synchronization tasks running in progress, please try when all tasks finished.";
				return false;
			}

			try
			{
				// With no synchronizer set, nothing runs and the method still reports success.
				if (Synchronizer != null)
				{
					Synchronizer.ForcedRun();
				}
			}
			catch (Exception exc)
			{
				error = "Can't run LDAP-synchronization process. Look LdapSynchronization process log-file for details.";
				LdapSynchronizerLogHelper.Error(exc);
				return false;
			}
			return true;
		}

		public List<LdapUrlToGroup> GetAllTasks(out string error)
		{
			error = "";
			// Stays null when loading fails, so callers must check error or the null result.
			List<LdapUrlToGroup> result = null;
			try
			{
				var dataDir = AppsServerConfigWrapper.Instance.DataPath;
				result = LdapSyncParameters.SearchConfigFileInDir(dataDir).LdapUrlToGroupList;
			}
			catch (Exception exc)
			{
				error = "Error during collect synchronization tasks occurred.";
				LdapSynchronizerLogHelper.Error(exc);
			}
			return result;
		}

		public bool AddTask(LdapUrlToGroup newTask, out string error)
		{
			error = "";
			if (IsRunning())
			{
				error =
					"There are LDAP-synchronization tasks running in progress, please try when all tasks finished.";
				return false;
			}
			// Only tasks passing IsCorrect reach validation against the synchronizer, and only
			// validated tasks are saved.
			if (!newTask.IsCorrect)
			{
				error = String.Format("Incorrect task data: {{TaskId:{0}, GroupName:{1},LDAPUrl:{2}}}", newTask.TaskId,
					newTask.GroupName, newTask.GetLdapUrlString());
				return false;
			}
			var validationResult = new LdapSyncValidationResult();
			Synchronizer.Validate(newTask, validationResult);
			if (!validationResult.Success)
			{
				error = String.Format("Can't add task. Current LDAP-url is incorrect. {0}", validationResult.ErrorMsg);
				return false;
			}

			try
			{
				// The task is appended to a freshly loaded copy, which is then written back with
				// Save.
				var parameters = _GetSyncParametersObject();
				parameters.LdapUrlToGroupList.Add(newTask);
				parameters.Save();

			}
			catch (Exception exc)
			{
				error = "Can't add task. Look LdapSynchronization process log-file for details.";
				LdapSynchronizerLogHelper.Error(exc);
				return false;
			}
			return true;
		}

		public bool RemoveTask(string removingTaskId, out string error)
		{
			error = "";
			if (IsRunning())
			{
				error =
					"There are LDAP-synchronization tasks running in progress, please try when all tasks finished.";
				return false;
			}

			try
			{
				var parameters = _GetSyncParametersObject();
				var taskList = parameters.LdapUrlToGroupList;
				// Matches the first task whose TaskId equals the given id. When none matches,
				// nothing is saved and the method still returns true.
				var taskToRemove = taskList.FirstOrDefault(e => e.TaskId.Equals(removingTaskId));
				if (taskToRemove != null)
				{
					taskList.Remove(taskToRemove);
					parameters.Save();
				}
			}
			catch (Exception exc)
			{
				error = "Can't remove task. Look LdapSynchronization process log-file for details.";
				LdapSynchronizerLogHelper.Error(exc);
				return false;
			}
			return true;
		}

		public bool UpdateTask(LdapUrlToGroup newVersion, out string error)
		{
			error = "";
			if (IsRunning())
			{
				error =
					"There are LDAP-synchronization tasks running in progress, please try when all tasks finished.";
				return false;
			}
			if (!newVersion.IsCorrect)
			{
				error = String.Format("Incorrect task data: {{TaskId:{0}, GroupName:{1},LDAPUrl:{2}}}", newVersion.TaskId,
					newVersion.GroupName,
					newVersion.LdapUrl);
				return false;
			}
			var validationResult = new LdapSyncValidationResult();
			Synchronizer.Validate(newVersion, validationResult);
			if (!validationResult.Success)
			{
				error = String.Format("Can't update task. Current LDAP-url is incorrect. {0}", validationResult.ErrorMsg);
				return false;
			}

			// Loading happens outside the try block, so a failure while reading the parameters
			// reaches the caller as an exception rather than an error message.
			var parameters = _GetSyncParametersObject();
			var taskList = parameters.LdapUrlToGroupList;
			var taskIndex = taskList.FirstOrDefault(e => e.TaskId.Equals(newVersion.TaskId));
			if (taskIndex != null)
			{
				// Remove-then-add moves the updated task to the end of the list. With no matching
				// TaskId, nothing is saved and true is returned.
				taskList.Remove(taskIndex);
				taskList.Add(newVersion);
				try
				{
					parameters.Save();
				}
				catch (Exception exc)
				{
					error = "Can't update task. Look LdapSynchronization process log-file for details.";
					LdapSynchronizerLogHelper.Error(exc);
					return false;
				}
			}
			return true;
		}

		public bool SetSleepTime(int seconds, out string error)
		{
			error = "";
			// Zero or negative intervals are rejected before the parameters are touched. Unlike
			// the task edits, this check does not look at whether a run is in progress.
			if (seconds <= 0)
			{
				error = "Impossible to set sleep time interval less or equal to zero";
				return false;
			}

			try
			{
				var parameters = _GetSyncParametersObject();
				parameters.SyncIntervalInSec = seconds;
				parameters.Save();
			}
			catch (Exception exc)
			{
				error = "Can't set sleep time. Look LdapSynchronization process log-file for details.";
				LdapSynchronizerLogHelper.Error(exc);
				return false;
			}
			return true;
		}

		public int GetSleepTime(out string error)
		{
			error = "";
			// Minus one is returned, with error set, when the parameters cannot be read.
			var res = -1;
			try
			{
				res = _GetSyncParametersObject().SyncIntervalInSec;
			}
			catch (Exception exc)
			{
				error = "Can't get sleep time. Look LdapSynchronization process log-file for details.";
				LdapSynchronizerLogHelper.Error(exc);
			}
			return res;
		}

		public LdapSyncValidationResult ValidateTask(LdapUrlToGroup group)
		{
			var validationResult = new LdapSyncValidationResult();
			if (IsRunning())
			{
				validationResult.Success = false;
				validationResult.ErrorMsg = "There are LDAP-synchronization tasks running in progress, please try when all tasks finished.";
				return validationResult;
			}

			try
			{
				// Without a synchronizer, the result is returned as constructed and unvalidated.
				if (Synchronizer != null)
				{
					Synchronizer.Validate(group, validationResult);
				}
				return validationResult;
			}
			catch (Exception exc)
			{
				validationResult.Success = false;
				validationResult.ErrorMsg = "Can't run LDAP-synchronization process. Look LdapSynchronization process log-file for details.";
				LdapSynchronizerLogHelper.Error(exc);
				return validationResult;
			}
		}

		/// <summary>
		/// Every call reloads the parameters from the configured data directory, so each edit
		/// starts from the stored state rather than a cached copy.
		/// </summary>
		private LdapSyncParameters _GetSyncParametersObject()
		{
			var dataDir = AppsServerConfigWrapper.Instance.DataPath;
			return LdapSyncParameters.SearchConfigFileInDir(dataDir);
		}

		private bool IsRunning()
		{
			// Both bounds are exclusive, so 0 just after StartExecution and 1 after Done both
			// count as idle.
			return (executionStatus > 0) && (executionStatus < 1);
		}

	}
}
