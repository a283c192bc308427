/*
 * License type reference holding only a GUID and display name, both initialised to empty strings.
 */
namespace Melnotro.DxpAppServer.LicenseManagerUI.Models.License
{
    public class LicenseTypeModel
    {
        public string GUID { get; set; }
        
        public string NAME { get; set; }

        public LicenseTypeModel()
        {
            GUID    = string.Empty;
            NAME    = string.Empty;
        }
    }
}
