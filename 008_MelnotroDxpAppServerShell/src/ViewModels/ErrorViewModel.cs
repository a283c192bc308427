namespace Melnotro.DxpAppServer.Shell.ViewModels
{
    /// <summary>What the error page shows.</summary>
    public class ErrorViewModel
    {
        public int HttpStatusCode { get; set; }

        public string ErrorMessage { get; set; }
    }
}
