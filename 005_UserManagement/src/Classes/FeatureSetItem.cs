/*
 * Describes one feature by its category, system name and display name.
 */
namespace UserManagement.Classes
{
    public class FeatureSetItem
    {
        public string Category { get; set; }

        public string FeatureSystemName { get; set; }

        public string FeatureName { get; set; }
    }
}
