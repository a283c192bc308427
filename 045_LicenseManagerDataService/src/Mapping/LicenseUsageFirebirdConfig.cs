/*
 * Maps LicenseUsage onto LM_LICENSEUSAGE with the same columns as the LicenseType mapping: a
 * required IsActive flag and five 255-character description columns, one plain and four per
 * language. Unlike the other configurations here, this class is not sealed.
 */
using LicenseManager.DataService.Models;

namespace LicenseManager.DataService.Mapping
{
    internal class LicenseUsageFirebirdConfig : NamedEntityFirebirdConfig<LicenseUsage>
    {
        public LicenseUsageFirebirdConfig()
            : base()
        {
            Property(item => item.IsActive)
                .IsRequired()
                .HasColumnName("ISACTIVE");
            // Only IsActive is required; the string description columns carry no required rule, so
            // a usage can be saved without any description text.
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

            ToTable("LM_LICENSEUSAGE");
        }
    }
}
