/*
 * Maps LicenseType onto LM_LICENSETYPE: IsActive is required, and a base description plus French,
 * German, Chinese and Japanese variants each go to their own 255-character column.
 * LicenseUsageFirebirdConfig uses the same column layout for LM_LICENSEUSAGE.
 */
using LicenseManager.DataService.Models;

namespace LicenseManager.DataService.Mapping
{
    internal sealed class LicenseTypeFirebirdConfig : NamedEntityFirebirdConfig<LicenseType>
    {
        public LicenseTypeFirebirdConfig()
            : base()
        {
            Property(item => item.IsActive)
                .IsRequired()
                .HasColumnName("ISACTIVE");
            // Each description is capped at 255 characters, and EF validation rejects a longer
            // value on save.
            Property(t => t.Description)
                .HasMaxLength(255)
                .HasColumnName("DESCRIPTION");
            Property(t => t.DescriptionFrench)
                .HasMaxLength(255)
                .HasColumnName("DESCRIPTION_FRENCH");
            Property(t => t.DescriptionGerman)
                .HasMaxLength(255)
                .HasColumnName("DESCRIPTION_GERMAN");
            Property(t => t.DescriptionChinese)
                .HasMaxLength(255)
                .HasColumnName("DESCRIPTION_CHINESE");
            Property(t => t.DescriptionJapanese)
                .HasMaxLength(255)
                .HasColumnName("DESCRIPTION_JAPANESE");
            ToTable("LM_LICENSETYPE");
        }
    }
}
