/*
 * Maps GeographicScope to LM_GEOGRAPHICSCOPE in the schema given to the constructor. The key, the
 * audit columns and the required NAME column come from the base constructors, which run first.
 * This constructor adds the description in five languages, each up to 255 characters, and a
 * required ISACTIVE flag.
 */
using System.Data.Entity.ModelConfiguration;
using LicenseManager.DataService.Models;

namespace LicenseManager.DataService.Mapping
{
    /// <summary>
    /// Класс конфигурации (FluENT-mapping) для класса GeographicScope.
    /// </summary>
    internal sealed class GeographicScopeOracleConfig : NamedEntityOracleConfig<GeographicScope>
    {
        public GeographicScopeOracleConfig(string schemaName)
        {
            this.Property(t => t.Description).HasMaxLength(255).HasColumnName("DESCRIPTION");
            Property(t => t.Description).HasMaxLength(255);
            this.Property(t => t.DescriptionFrench).HasMaxLength(255).HasColumnName("DESCRIPTION_FRENCH");
            this.Property(t => t.DescriptionGerman).HasMaxLength(255).HasColumnName("DESCRIPTION_GERMAN");
            this.Property(t => t.DescriptionChinese).HasMaxLength(255).HasColumnName("DESCRIPTION_CHINESE");
            this.Property(t => t.DescriptionJapanese).HasMaxLength(255).HasColumnName("DESCRIPTION_JAPANESE");
            this.Property(item => item.IsActive).IsRequired().HasColumnName("ISACTIVE");

            // The schema name is passed straight through to ToTable.
            ToTable("LM_GEOGRAPHICSCOPE", schemaName);
        }
    }
}
