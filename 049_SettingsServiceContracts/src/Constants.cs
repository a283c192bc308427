/*
 * Supplies the one XML namespace that every contract type here serializes under.
 */
namespace SettingsService.Contracts
{
    public class Constants
    {
        public const string Namespace = "http://melnotro.settingsservice.com";
    }
}
