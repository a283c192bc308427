/*
 * Maps license types to the Oracle table LM_LICENSETYPE in the schema the caller passes in. On top
 * of the inherited named-entity mapping it adds five optional language descriptions of up to 255
 * characters each and a required activity flag.
 */
using LicenseManager.DataService.Models;

namespace LicenseManager.DataService.Mapping
{
    internal sealed class LicenseTypeOracleConfig : NamedEntityOracleConfig<LicenseType>
    {
        #region constructors and destructors

        public LicenseTypeOracleConfig(string schemaName)
        {
            this.Property(t => t.Description).HasMaxLength(255).HasColumnName("DESCRIPTION");
            this.Property(t => t.DescriptionFrench).HasMaxLength(255).HasColumnName("DESCRIPTION_FRENCH");
            this.Property(t => t.DescriptionGerman).HasMaxLength(255).HasColumnName("DESCRIPTION_GERMAN");
            this.Property(t => t.DescriptionChinese).HasMaxLength(255).HasColumnName("DESCRIPTION_CHINESE");
            this.Property(t => t.DescriptionJapanese).HasMaxLength(255).HasColumnName("DESCRIPTION_JAPANESE");
            this.Property(item => item.IsActive).IsRequired().HasColumnName("ISACTIVE");

            this.ToTable("LM_LICENSETYPE", schemaName);
        }

        #endregion
    }
}
