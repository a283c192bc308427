/*
 * Carries the encrypted leased license text submitted for import.
 */
namespace Melnotro.DxpAppServer.LicenseManagerUI.ViewModels
{
    public class ImportLicenseViewModel
    {
        public string EncryptedLeasedLicense { get; set; }
    }
}
