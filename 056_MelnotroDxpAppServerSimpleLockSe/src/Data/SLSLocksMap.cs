/*
 * Maps SLSLocks to table SLS_LOCKS with upper-case column names, keyed by EntityId alone, so the
 * model treats an entity id as unique across all groups. Id columns are required fixed-length
 * 36-character strings, and MapTableExt adds the schema on Oracle.
 */
using System.Data.Entity.ModelConfiguration;
using Melnotro.DxpAppServer.SimpleLockService.Classes;
using Melnotro.NetConfiguration.Classes;

namespace Melnotro.DxpAppServer.SimpleLockService.Data
{
    public class SLSLocksMap : EntityTypeConfiguration<SLSLocks>
    {
        public SLSLocksMap()
        {
            HasKey(item => item.EntityId);
            Property(item => item.EntityId).HasMaxLength(36).IsFixedLength().IsRequired().HasColumnName("ENTITYID");
            Property(item => item.GroupId).HasMaxLength(36).IsFixedLength().IsRequired().HasColumnName("GROUPID");
            Property(item => item.UserId).HasMaxLength(36).IsFixedLength().IsRequired().HasColumnName("USERID");
            Property(item => item.DateLock).IsRequired().HasColumnName("DATELOCK");
            Property(item => item.ForceLock).IsRequired().HasColumnName("FORCELOCK");

            this.MapTableExt("SLS_LOCKS");
        }
    }
}
