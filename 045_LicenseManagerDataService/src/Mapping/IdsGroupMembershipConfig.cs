/*
 * Maps group membership rows to the IDSGroupMembership table. The GUID columns are limited to 36
 * characters, and the key is the membership's own GUID.
 */
using System.Data.Entity.ModelConfiguration;
using LicenseManager.DataService.Models;
namespace LicenseManager.DataService.Mapping
{
    internal class IdsGroupMembershipConfig : CommonBaseEntityConfig<IdsGroupMembership>
    {
        protected override void Initialize()
        {
            this.HasKey(k => k.Id);
            this.Property(t => t.Id).HasMaxLength(36).HasColumnName("GUID");
            this.Property(t => t.GroupGuid).HasMaxLength(36).HasColumnName("GROUPGUID");
            this.Property(t => t.UserGuid).HasMaxLength(36).HasColumnName("USERGUID");
            this.Property(t => t.Active).HasColumnName("ACTIVE");
        }

        protected override string GetTableName()
        {
            return this.GetTableName("IDSGroupMembership");
        }

        /// <summary>
        /// Asks for the "IDS" schema. The cloud resolver returns it unchanged, but the Torbetor
        /// resolver ignores the argument.
        /// </summary>
        protected override string GetSchemaName()
        {
            return this.GetSchemaName("IDS");
        }
    }
}
