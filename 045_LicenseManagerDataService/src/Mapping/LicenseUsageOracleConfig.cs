/*
 * Maps the LicenseUsage entity to the LM_LICENSEUSAGE table in the schema passed to the
 * constructor. It adds five description columns and a required active flag on top of whatever
 * NamedEntityOracleConfig sets up.
 */
namespace LicenseManager.DataService.Mapping
{
    using LicenseManager.DataService.Models;

    /// <summary>
    /// LicenseUsage entity type configuration.
    /// </summary>
    internal class LicenseUsageOracleConfig : NamedEntityOracleConfig<LicenseUsage>
    {
        public LicenseUsageOracleConfig(string schemaName)
        {
            // Each description column holds at most 255 characters. None is marked required, so
            // they stay nullable string columns.
            this.Property(t => t.Description)
                .HasMaxLength(255)
                .HasColumnName("DESCRIPTION");

            this.Property(t => t.DescriptionFrench)
                .HasMaxLength(255)
                .HasColumnName("DESCRIPTION_FRENCH");

            this.Property(t => t.DescriptionGerman)
                .HasMaxLength(255)
                .HasColumnName("DESCRIPTION_GERMAN");

            this.Property(t => t.DescriptionChinese)
                .HasMaxLength(255)
                .HasColumnName("DESCRIPTION_CHINESE");

            this.Property(t => t.DescriptionJapanese)
                .HasMaxLength(255)
                .HasColumnName("DESCRIPTION_JAPANESE");

            this.Property(item => item.IsActive)
                .IsRequired()
                .HasColumnName("ISACTIVE");

            // ToTable takes the table name first and the schema second, so the same mapping serves
            // whatever schema the caller supplies.
            this.ToTable("LM_LICENSEUSAGE", schemaName);
        }
    }
}
