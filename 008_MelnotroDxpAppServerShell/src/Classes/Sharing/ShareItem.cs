namespace Melnotro.DxpAppServer.Shell.Classes.Sharing
{
    /// <summary>
    /// A selected user or group in a share request.
    /// </summary>
    public class ShareItem
    {
        public string Id { get; set; } //This is vcs user/group id
        public string Name { get; set; } //This is vcs user name/group name
    }
}
