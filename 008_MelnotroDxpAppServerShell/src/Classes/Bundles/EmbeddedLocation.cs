namespace Melnotro.DxpAppServer.Shell.Classes.Bundles
{
    /// <summary>
    /// The assembly whose embedded files a resource URL names (BundleManager's bundles); App is the calling
    /// application's own.
    /// </summary>
    public enum EmbeddedLocation
    {
        Shell,
        UserManagement,
        VaultExplorer,
        App
    }
}
