using Melnotro.Sdk.DxpAppServer.TasksServiceProxy;

namespace Melnotro.DxpAppServer.Shell.Models.Settings
{
    /// <summary>The custom states of part requests, open (StateType 0) and closed (1), each in display order.</summary>
    public class PartRequestState
    {
        public TaskState[] OpenedStates { get; set; }

        public TaskState[] ClosedStates { get; set; }
    }
}
