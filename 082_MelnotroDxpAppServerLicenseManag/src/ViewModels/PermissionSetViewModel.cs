namespace Melnotro.DxpAppServer.LicenseManagerUI.ViewModels
{
    /// <summary>
    /// Id and name of a permission set, for the assignment screens.
    /// </summary>
    public class PermissionSetViewModel
    {
        public string Id { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// The cloud account a user signs in with, to be kept as the auto-update credentials.
    /// </summary>
    public class CloudCredentialsRequest
    {
        public string RemoteUser { get; set; }
        public string RemotePassword { get; set; }
    }
}
