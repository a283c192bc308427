/*
 * Maps groups to the logical IDSGroup table, which the Torbetor resolver points at the LM_VGROUP
 * view. The schema requested is "IDS".
 */
using LicenseManager.DataService.Models;
namespace LicenseManager.DataService.Mapping
{
    internal class LicenseGroupConfig : CommonBaseEntityConfig<LicenseGroup>
    {
        protected override void Initialize()
        {
            this.HasKey(k => k.Id);
            this.Property(t => t.Id).HasMaxLength(36).HasColumnName("GUID");
            this.Property(t => t.Name).HasMaxLength(80).HasColumnName("NAME");
        }

        protected override string GetTableName()
        {
            return this.GetTableName("IDSGroup");
        }

        protected override string GetSchemaName()
        {
            return this.GetSchemaName("IDS");
        }
    }
}
