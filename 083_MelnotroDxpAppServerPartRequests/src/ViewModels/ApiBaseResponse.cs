using System.Collections.Generic;
using Melnotro.DxpAppServer.PartRequestsManagement.Classes;

namespace Melnotro.DxpAppServer.PartRequestsManagement.ViewModels
{
    /// <summary>
    /// Reply of every API action: Status tells success, Message what went wrong (or a note). The replies with a
    /// payload start as successful with an empty message, as UploadFileResponse does.
    /// </summary>
    public class ApiBaseResponse
    {
        public bool Status { get; set; }

        public string Message { get; set; }
    }

    /// <summary>One page of a task search, with the paging the tasks service reports back.</summary>
    public class SearchTasksResponse<T> : ApiBaseResponse
    {
        public List<T> Items { get; set; }

        public int PageIndex { get; set; }

        public int PageSize { get; set; }

        public int TotalItems { get; set; }
    }

    /// <summary>A task to edit (AddTask gives an empty one, EditTask a stored one).</summary>
    public class EditTaskResponse : ApiBaseResponse
    {
        public EditTaskResponse()
        {
            Message = string.Empty;
            Status = true;
        }

        public EditTaskViewModel Task { get; set; }
    }

    /// <summary>A task as saved (SaveTask, AssignToMe).</summary>
    public class SaveTaskResponse : EditTaskResponse
    {
    }

    /// <summary>A task to show, and whether the user may edit it.</summary>
    public class TaskDetailsResponse : EditTaskResponse
    {
        public bool CanEdit { get; set; }
    }

    /// <summary>The history of a task.</summary>
    public class HistoryResponse : ApiBaseResponse
    {
        public HistoryResponse()
        {
            Message = string.Empty;
            Status = true;
        }

        public List<HistoryViewModel> Items { get; set; }
    }

    /// <summary>The Vault revisions named by their GUIDs, as parts of a request.</summary>
    public class RevisionListResponse : ApiBaseResponse
    {
        public RevisionListResponse()
        {
            Message = string.Empty;
            Status = true;
        }

        public List<PartItem> Parts { get; set; }
    }
}
