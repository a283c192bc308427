/*
 * Builds the model for one task's detail page. It copies identity, description, manufacturer
 * fields, creator and state from the task's system and additional key-value fields. It then calls
 * the tasks service for the task's attachment list under the current user's session. Create
 * therefore makes a network call, and it needs a signed-in current user and a tasks service URL
 * from configuration.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Melnotro.DxpAppServer.PartRequestsManagement.Classes;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.TasksServiceProxy;
using Melnotro.Sdk.DxpAppServer.Web;

namespace Melnotro.DxpAppServer.PartRequestsManagement.ViewModels
{
    public class TaskDetailsViewModel
    {
        public string Guid { get; set; }

        public string Hrid { get; set; }

        public string Description { get; set; }

        public string Manufacturer { get; set; }

        public string ManufacturerPartNumbers { get; set; }

        public DateTime CreatedAt { get; set; }

        public string CreatedByGuid { get; set; }

        public string CreatedByName { get; set; }

        public string TaskState { get; set; }

        public List<KeyValuePair<string, string>> Attachments { get; set; }

        public static TaskDetailsViewModel Create(TaskExt task)
        {
            // CreatedAt is parsed with the invariant culture, and DateTime.Parse throws on text it
            // cannot read. Unlike the list model, the value is kept as a DateTime and is not
            // converted to local time.
            var viewModel = new TaskDetailsViewModel
            {
                Guid = task.Guid,
                Hrid = task.GetTaskId(),
                Description = task.Description,
                Manufacturer = task.SystemParameters.GetTaskKeyValuePairValue("Manufacturer"),
                ManufacturerPartNumbers = task.SystemParameters.GetTaskKeyValuePairValue("ManufacturerPartNumbers"),
                CreatedByName = task.AdditionalFields.GetTaskKeyValuePairValue("CreatedByName"),
                TaskState = task.TaskState.ToString(),
                CreatedAt = DateTime.Parse(task.AdditionalFields.GetTaskKeyValuePairValue("CreatedAt"),
                    CultureInfo.InvariantCulture),
            };

            // Only leading and trailing whitespace is removed. The full description is kept, with
            // no 100-character cut as in the list model.
            if (!string.IsNullOrEmpty(viewModel.Description))
            {
                viewModel.Description = viewModel.Description.Trim();
            }

            var attachmentsClient = new TasksClient(AppsServerConfigWrapper.Instance.TasksServiceUrl)
            {
                SessionId = IDSUtils.CurrentUser().SessionID
            };
            // Attachments are requested by the task's Guid, and each returned entry is copied into
            // a key-value pair.
            viewModel.Attachments = attachmentsClient.GetAttachmentsList(viewModel.Guid)
                .Select(m => new KeyValuePair<string, string>(m.Key, m.Value))
                .ToList();

            return viewModel;
        }
    }
}
