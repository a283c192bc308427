/*
 * Maps IdsUser to the IDS_USER table, with Guid as the key and each column required and
 * fixed-length. The schema depends on MapTableExt.
 */
using System.Data.Entity.ModelConfiguration;
using Melnotro.DxpAppServer.StatusReport.Classes.Data.Contracts;

namespace Melnotro.DxpAppServer.StatusReport.Classes.Data.Mappings
{
    public class IdsUserMap : EntityTypeConfiguration<IdsUser>
    {
        public IdsUserMap()
        {
            HasKey(p => p.Guid);

            Property(p => p.Guid).IsRequired().HasMaxLength(36).IsFixedLength().HasColumnName("GUID");
            Property(p => p.UserName).IsRequired().HasMaxLength(80).IsFixedLength().HasColumnName("USERNAME");
            Property(p => p.Password).IsRequired().HasMaxLength(60).IsFixedLength().HasColumnName("PASSWORD");

            this.MapTableExt("IDS_USER");
        }
    }
}
