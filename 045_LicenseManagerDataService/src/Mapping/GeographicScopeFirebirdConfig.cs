/*
 * Maps geographic scopes to the Firebird table LM_GEOGRAPHICSCOPE. The key, audit and name columns
 * come from the inherited constructors, which run first, so this class adds only the activity flag
 * and the five language descriptions.
 */
using LicenseManager.DataService.Models;

namespace LicenseManager.DataService.Mapping
{
    internal sealed class GeographicScopeFirebirdConfig : NamedEntityFirebirdConfig<GeographicScope>
    {
        public GeographicScopeFirebirdConfig()
        {
            this.Property(item => item.IsActive).IsRequired().HasColumnName("ISACTIVE");
            // Descriptions have no IsRequired, so they map to nullable columns of up to 255
            // characters.
            this.Property(t => t.Description).HasMaxLength(255).HasColumnName("DESCRIPTION");
            this.Property(t => t.Description).HasMaxLength(255);
            this.Property(t => t.DescriptionFrench).HasMaxLength(255).HasColumnName("DESCRIPTION_FRENCH");
            this.Property(t => t.DescriptionGerman).HasMaxLength(255).HasColumnName("DESCRIPTION_GERMAN");
            this.Property(t => t.DescriptionChinese).HasMaxLength(255).HasColumnName("DESCRIPTION_CHINESE");
            this.Property(t => t.DescriptionJapanese).HasMaxLength(255).HasColumnName("DESCRIPTION_JAPANESE");

            this.ToTable("LM_GEOGRAPHICSCOPE");
        }
    }
}
