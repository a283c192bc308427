namespace Melnotro.DxpAppServer.PartRequestsManagement.ViewModels
{
    /// <summary>A comment posted to a task.</summary>
    public class AddCommentViewModel
    {
        public string TaskGuid { get; set; }

        public string Comment { get; set; }
    }
}
