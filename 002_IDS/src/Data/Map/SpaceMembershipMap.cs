/*
 * Configures how Entity Framework stores IDSSpaceMembership in IDS_SPACEMEMBERSHIP, keyed by Guid.
 * Only Guid is marked required. HRID, the audit GUIDs and the SPACEGUID and USERGUID link columns
 * are optional strings. ACTIVE and the two timestamps are non-nullable value types on the entity,
 * so they map to non-null columns without IsRequired.
 */
using System;
using System.Data.Entity.ModelConfiguration;
using IDS.Classes;

namespace IDS.Data.Map
{
    public class SpaceMembershipMap : EntityTypeConfiguration<IDSSpaceMembership>
    {
        public SpaceMembershipMap()
        {
            // Primary Key
            this.HasKey(item => item.Guid);

            // Properties
            this.Property(item => item.Guid)
                .HasMaxLength(36)
                .IsFixedLength()
                .IsRequired()
                .HasColumnName("GUID");

            this.Property(item => item.Hrid)
                .HasMaxLength(160)
                .HasColumnName("HRID");

            this.Property(item => item.CreatedByGuid)
                .HasMaxLength(36)
                .IsFixedLength()
                .HasColumnName("CREATEDBYGUID");

            this.Property(item => item.LastModifiedByGuid)
                .HasMaxLength(36)
                .IsFixedLength()
                .HasColumnName("LASTMODIFIEDBYGUID");

            this.Property(item => item.CreatedAt)
                .HasColumnName("CREATEDAT");

            this.Property(item => item.LastModifiedAt)
                .HasColumnName("LASTMODIFIEDAT");

            this.Property(item => item.Active)
                .HasColumnName("ACTIVE");

            // SpaceGuid uses the same fixed 36-character form as the GUID key in SpacesMap, so the
            // stored values have the same width as space keys.
            this.Property(item => item.SpaceGuid)
                .HasMaxLength(36)
                .IsFixedLength()
                .HasColumnName("SPACEGUID");

            // UserGuid is not required, so a membership row can be saved without a user link.
            this.Property(item => item.UserGuid)
                .HasMaxLength(36)
                .IsFixedLength()
                .HasColumnName("USERGUID");

            this.MapTableExt("IDS_SPACEMEMBERSHIP");
        }
    }
}
