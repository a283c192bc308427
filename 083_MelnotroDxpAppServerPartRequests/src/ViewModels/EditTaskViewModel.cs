using System.Collections.Generic;
using System.Linq;
using Melnotro.DxpAppServer.PartRequestsManagement.Classes;
using Melnotro.DxpAppServer.PartRequestsManagement.Classes.Enums;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.TasksServiceProxy;
using Melnotro.Sdk.DxpAppServer.Web;
using Newtonsoft.Json;

namespace Melnotro.DxpAppServer.PartRequestsManagement.ViewModels
{
    /// <summary>
    /// A part request as the edit form shows and posts it (SaveTask): an empty Guid is a new request. Parts and
    /// attachments carry New/Remove marks; Comment goes with an update; the assignee is a user (AssigneeGuid), or the
    /// role the task was given to (AssigneeType Role, AssigneeGroupGuid).
    /// </summary>
    public class EditTaskViewModel
    {
        public string Guid { get; set; }

        public string Hrid { get; set; }

        public string Description { get; set; }

        public int? TaskStateId { get; set; }

        public string TaskStateHrid { get; set; }

        public string RequiredToDate { get; set; }

        public string TagGuid { get; set; }

        public string Manufacturer { get; set; }

        public string ManufacturerPartNumbers { get; set; }

        public AssigneeType AssigneeType { get; set; }

        public string AssigneeGuid { get; set; }

        public string AssigneeName { get; set; }

        public string AssigneeGroupGuid { get; set; }

        public string CreatedAt { get; set; }

        public string CreatedByName { get; set; }

        public string Comment { get; set; }

        public List<KeyValuePair<string, string>> Parameters { get; set; }

        public List<PartItem> Parts { get; set; }

        public List<AttachmentItem> Attachments { get; set; }

        public static EditTaskViewModel CreateEmpty()
        {
            return new EditTaskViewModel
            {
                Parameters = new List<KeyValuePair<string, string>>(),
                Parts = new List<PartItem>(),
                Attachments = new List<AttachmentItem>()
            };
        }

        /// <summary>The stored task, with its attachments list from the tasks service (the current user's session).</summary>
        public static EditTaskViewModel Create(TaskExt task)
        {
            var parts = task.SystemParameters.GetTaskKeyValuePairValue("Parts");
            var viewModel = new EditTaskViewModel
            {
                Guid = task.Guid,
                Hrid = task.GetTaskId(),
                Description = task.Description,
                TaskStateId = task.TaskStateId,
                TaskStateHrid = task.AdditionalFields.GetTaskKeyValuePairValue("TaskStateHrid"),
                RequiredToDate = PartRequestUtils.ParamToStringDate(task.SystemParameters.GetTaskKeyValuePairValue("RequiredToDate")),
                TagGuid = task.SystemParameters.GetTaskKeyValuePairValue("TagGuid"),
                Manufacturer = task.SystemParameters.GetTaskKeyValuePairValue("Manufacturer"),
                ManufacturerPartNumbers = task.SystemParameters.GetTaskKeyValuePairValue("ManufacturerPartNumbers"),
                AssigneeType = string.IsNullOrEmpty(task.AssigneeUserGuid) && !string.IsNullOrEmpty(task.AssigneeGroupGuid)
                    ? AssigneeType.Role
                    : AssigneeType.User,
                AssigneeGuid = task.AssigneeUserGuid,
                AssigneeName = task.AdditionalFields.GetTaskKeyValuePairValue("AssigneeUserName"),
                AssigneeGroupGuid = task.AssigneeGroupGuid,
                CreatedAt = task.AdditionalFields.GetTaskKeyValuePairValue("CreatedAt"),
                CreatedByName = task.AdditionalFields.GetTaskKeyValuePairValue("CreatedByName"),
                Parameters = (task.Parameters ?? new TaskKeyValuePair[0])
                    .Select(m => new KeyValuePair<string, string>(m.Key, m.Value)).ToList(),
                Parts = (string.IsNullOrEmpty(parts)
                        ? new List<KeyValuePair<string, string>>()
                        : JsonConvert.DeserializeObject<List<KeyValuePair<string, string>>>(parts))
                    .Select(m => new PartItem { Guid = m.Key, Hrid = m.Value, Uri = PartRequestUtils.MakePartUri(m.Key) }).ToList()
            };

            var attachmentsClient = new TasksClient(AppsServerConfigWrapper.Instance.TasksServiceUrl)
            {
                SessionId = IDSUtils.CurrentUser().SessionID
            };
            viewModel.Attachments = attachmentsClient.GetAttachmentsList(task.Guid)
                .Select(m => new AttachmentItem { Guid = m.Key, Hrid = m.Value }).ToList();

            return viewModel;
        }
    }
}
