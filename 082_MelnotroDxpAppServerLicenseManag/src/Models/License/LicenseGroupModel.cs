/*
 * Plain data holder for a license group as shown in the UI; the constructor sets every string to
 * empty so views never see null, and GroupsListViewModel fills GUID and HRID while the usage
 * dashboards fill GUID and Name.
 */
namespace Melnotro.DxpAppServer.LicenseManagerUI.Models.License
{
    public class LicenseGroupModel
    {
        public string GUID { get; set; }
        
        public string HRID { get; set; }
        
        public string Name { get; set; }
        
        public string OrganisationGUID { get; set; }

        public string GroupLicenseAssignmentGUID { get; set; }

        public LicenseGroupModel()
        {
            GUID                        = string.Empty;
            HRID                        = string.Empty;
            Name                        = string.Empty;
            OrganisationGUID            = string.Empty;
            GroupLicenseAssignmentGUID  = string.Empty;
        }
    }
}
