/*
 * Turns tasks into rows for a task list. Each row gets identity, state, assignee and creator
 * fields, a creation stamp in local time, and long text fields shortened to 100 characters. The
 * list overload looks up the current user's id once and passes it to the per-task overload, which
 * uses it to decide whether the row offers assigning the task to that user.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Melnotro.DxpAppServer.PartRequestsManagement.Classes;
using Melnotro.DxpAppServer.Shell.Classes;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.TasksServiceProxy;

namespace Melnotro.DxpAppServer.PartRequestsManagement.ViewModels
{
    public class TaskViewModel
    {
        public string Guid { get; set; }

        public string Hrid { get; set; }

        public string Description { get; set; }

        public string Manufacturer { get; set; }

        public string ManufacturerPartNumbers { get; set; }

        public int TaskStateId { get; set; }

        public string TaskStateHrid { get; set; }

        public string RevisionGuid { get; set; }

        public string RevisionHrid { get; set; }

        public string AssigneeHrid { get; set; }

        public string CreatedAt { get; set; }

        public string CreatedByName { get; set; }

        public bool CanAssignToMe { get; set; }

        public static List<TaskViewModel> Create(List<TaskExt> tasks)
        {
            // A null list gives an empty list rather than null, so callers can enumerate the
            // result directly.
            if (null == tasks)
            {               
                return new List<TaskViewModel>();
            }

            var userId = ShellUtils.GetIdsLoginResultForCurrentUser().User.UserId;
            // A null entry yields a null element, because the per-task overload returns null for
            // it.
            var tasksViewModel = tasks.Select(m => Create(m, userId)).ToList();

            return tasksViewModel;
        }

        public static TaskViewModel Create(TaskExt task, string userId)
        {
            if (null == task)
            {
                return null;
            }

            // CanAssignToMe is true whenever the assignee guid differs from the given user id.
            // CreatedAt is parsed invariantly, shifted to local time, and formatted with a
            // two-digit year, month and day and a 24-hour time.
            var viewModel = new TaskViewModel
            {
                Guid = task.Guid,
                Hrid = task.GetTaskId(),
                Description = task.Description,
                Manufacturer = task.SystemParameters.GetTaskKeyValuePairValue("Manufacturer"),
                ManufacturerPartNumbers = task.SystemParameters.GetTaskKeyValuePairValue("ManufacturerPartNumbers"),
                TaskStateId = task.TaskStateId,
                TaskStateHrid = task.AdditionalFields.GetTaskKeyValuePairValue("TaskStateHrid"),
                AssigneeHrid = task.AdditionalFields.GetTaskKeyValuePairValue("AssigneeUserName"),
                CanAssignToMe = (task.AssigneeUserGuid != userId),
                CreatedAt = DateTime.Parse(task.AdditionalFields.GetTaskKeyValuePairValue("CreatedAt"), CultureInfo.InvariantCulture).ToLocalTime().ToString("yy.MM.dd HH:mm"),
                CreatedByName = task.AdditionalFields.GetTaskKeyValuePairValue("CreatedByName")
            };

            // Text over 100 characters becomes its first 97 plus three dots, exactly 100 in all. A
            // 150-character description becomes 97 characters followed by "...", while text of
            // exactly 100 is left whole.
            if (!string.IsNullOrEmpty(viewModel.Description) && viewModel.Description.Length > 100)
            {
                viewModel.Description = viewModel.Description.Substring(0, 97) + "...";
            }

            // Manufacturer and part numbers follow the same 100-character rule.
            if (!string.IsNullOrEmpty(viewModel.Manufacturer) && viewModel.Manufacturer.Length > 100)
            {
                viewModel.Manufacturer = viewModel.Manufacturer.Substring(0, 97) + "...";
            }

            if (!string.IsNullOrEmpty(viewModel.ManufacturerPartNumbers) 
                && viewModel.ManufacturerPartNumbers.Length > 100)
            {
                viewModel.ManufacturerPartNumbers = viewModel.ManufacturerPartNumbers.Substring(0, 97) + "...";
            }

            return viewModel;
        }
    }
}
