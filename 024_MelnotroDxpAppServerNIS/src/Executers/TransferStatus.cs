namespace Melnotro.DxpAppServer.NIS.Executers
{
    /// <summary>The state of one NIS_Uploader.</summary>
    internal enum UploadStatus
    {
        NotStarted,
        InProgress,
        Success,
        Failed,
        Canceled,
    }

    /// <summary>The state of one NIS_ScriptExecuter.</summary>
    internal enum ExecuteStatus
    {
        NotStarted,
        InProgress,
        Success,
        Failed,
        Canceled,
    }
}
