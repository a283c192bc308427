using System.Collections.Generic;
using System.Linq;
using Melnotro.Sdk.DxpAppServer.TasksServiceProxy;

namespace Melnotro.DxpAppServer.PartRequestsManagement.ViewModels
{
    /// <summary>One entry of a task's history: who, when, the comment and the values changed.</summary>
    public class HistoryViewModel
    {
        public string CreatedAt { get; set; }

        public string CreatedByName { get; set; }

        public string Message { get; set; }

        public List<TaskStreamItemChange> Changes { get; set; }

        /// <summary>The stream of the tasks service as it comes; a null stream gives an empty list.</summary>
        public static List<HistoryViewModel> Create(TaskStreamItem[] stream)
        {
            return (stream ?? new TaskStreamItem[0]).Select(m => new HistoryViewModel
            {
                CreatedAt = m.CreatedAt.ToLocalTime().ToString("yy.MM.dd HH:mm"),
                CreatedByName = m.CreatedByName,
                Message = m.Message,
                Changes = (m.Changes ?? new TaskStreamItemChange[0]).ToList()
            }).ToList();
        }
    }
}
