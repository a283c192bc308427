/*
 * Carries a user's identifier and name for user lists in responses.
 */
namespace Melnotro.DxpAppServer.LicenseManagerUI.ViewModels
{
    public class UserViewModel
    {
        public string Id { get; set; }
        public string Name { get; set; }
    }
}
