/*
 * Configures how Entity Framework stores IDSSessionLog in IDS_SESSIONLOG, keyed by Guid, with
 * every mapped column marked required. Besides the identity and audit columns, it records a user
 * GUID and an IdentityAddr value, both fixed at 36 characters.
 */
using System;
using System.Data.OleDb;
using System.Data.Entity.ModelConfiguration;
using IDS.Classes;

namespace IDS.Data.Map
{
    public class SessionLogMap : EntityTypeConfiguration<IDSSessionLog>
    {
        public SessionLogMap()
        {
            this.HasKey(item => item.Guid);
            
            this.Property(item => item.Guid)
                .HasMaxLength(36)
                .IsFixedLength()
                .IsRequired()
                .HasColumnName("GUID");

            this.Property(item => item.Hrid)
                .HasMaxLength(160)
                .IsRequired()
                .HasColumnName("HRID");

            // Both audit GUIDs are required here, unlike in OrganisationsMap and SpacesMap, so a
            // log entry cannot be saved while either is null.
            this.Property(item => item.CreatedByGuid)
                .HasMaxLength(36)
                .IsFixedLength()
                .IsRequired()
                .HasColumnName("CREATEDBYGUID");

            this.Property(item => item.LastModifiedByGuid)
                .HasMaxLength(36)
                .IsFixedLength()
                .IsRequired()
                .HasColumnName("LASTMODIFIEDBYGUID");

            this.Property(item => item.CreatedAt)
                .IsRequired()
                .HasColumnName("CREATEDAT");

            this.Property(item => item.LastModifiedAt)
                .IsRequired()
                .HasColumnName("LASTMODIFIEDAT");

            this.Property(item => item.Active)
                .IsRequired()
                .HasColumnName("ACTIVE");

            // UserGuid uses the same fixed 36-character form as the Guid key.
            this.Property(item => item.UserGuid)
                .HasMaxLength(36)
                .IsFixedLength()
                .IsRequired()
                .HasColumnName("USERGUID");

            // IdentityAddr is fixed at 36 characters like the GUID columns, so a shorter value is
            // stored padded to 36.
            this.Property(item => item.IdentityAddr)
                .HasMaxLength(36)
                .IsFixedLength()
                .IsRequired()
                .HasColumnName("IDENTITYADDR");
            
            this.MapTableExt("IDS_SESSIONLOG");
        }
    }
}
