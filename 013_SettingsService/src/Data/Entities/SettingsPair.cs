/*
 * One stored setting: a name, which serves as the key, and its value.
 */
namespace SettingsService.Data.Entities
{
    public class SettingsPair
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
