/*
 * Group summary with ID, display name and number of members.
 */
namespace Melnotro.DxpAppServer.LicenseManagerUI.ViewModels
{
    public class GroupViewModel
    {
        public string Id { get; set; }

        public string Name { get; set; }

        public int MemberCount { get; set; }
    }
}
