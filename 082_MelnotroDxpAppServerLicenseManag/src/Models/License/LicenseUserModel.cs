/*
 * User record for license usage views; every string starts empty, and the usage dashboards set
 * only GUID and Name, so Username, FirstName, LastName, TimeZone, SpaceGUID and Domain stay empty
 * there.
 */
namespace Melnotro.DxpAppServer.LicenseManagerUI.Models.License
{
    public class LicenseUserModel
    {
        public string GUID { get; set; }
        
        public string Username { get; set; }
        
        public string FirstName { get; set; }
        
        public string LastName { get; set; }
        
        /// <summary>
        /// Name is a single display name assigned directly, not built from FirstName and LastName.
        /// </summary>
        public string Name { get; set; }
        
        public string TimeZone { get; set; }
        
        public string SpaceGUID { get; set; }
        
        public string Domain { get; set; }

        public LicenseUserModel()
        {
            GUID        = string.Empty;
            Username    = string.Empty;
            FirstName   = string.Empty;
            LastName    = string.Empty;
            Name        = string.Empty;
            TimeZone    = string.Empty;
            SpaceGUID   = string.Empty;
            Domain      = string.Empty;
        }
    }
}
