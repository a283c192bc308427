/*
 * Maps users to the logical IDSUser table, which is LeaseCertificateUsers in the cloud and
 * IDS_USER for Torbetor. The length limits cap each column, with a GUID at 36 and a timezone at
 * 255. The resolver's default schema applies because no schema is overridden.
 */
using LicenseManager.DataService.Models;
namespace LicenseManager.DataService.Mapping
{
    internal class LicenseUserConfig : CommonBaseEntityConfig<LicenseUser>
    {
        protected override void Initialize()
        {
            this.HasKey(item => item.Id);
            this.Property(t => t.Id).HasMaxLength(36).HasColumnName("GUID");
            this.Property(t => t.UserName).HasMaxLength(80).HasColumnName("USERNAME");
            this.Property(t => t.FirstName).HasMaxLength(40).HasColumnName("FIRSTNAME");
            this.Property(t => t.LastName).HasMaxLength(80).HasColumnName("LASTNAME");
            this.Property(t => t.Name).HasMaxLength(120).HasColumnName("NAME");
            this.Property(t => t.Timezone).HasMaxLength(255).HasColumnName("TIMEZONE");
            this.Property(t => t.OrganisationGuid).HasMaxLength(36).HasColumnName("ORGANISATIONGUID");
        }

        protected override string GetTableName()
        {
            return this.GetTableName("IDSUser");
        }
    }
}
