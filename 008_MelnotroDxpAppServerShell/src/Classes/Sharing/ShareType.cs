namespace Melnotro.DxpAppServer.Shell.Classes.Sharing
{
    /// <summary>Whom a share row or request names: users or groups.</summary>
    public enum ShareType
    {
        User,
        Group
    }
}
