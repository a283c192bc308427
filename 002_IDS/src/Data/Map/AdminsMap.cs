/*
 * Configures Entity Framework to store IDSAdmin in the IDS_ADMIN table, keyed by Guid, with
 * upper-case column names.
 */
using System;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration;
using IDS.Classes;
using IDS.Data;

namespace IDS.Data.Map
{
    public class AdminsMap : EntityTypeConfiguration<IDSAdmin>
    {
        public AdminsMap()
        {
            this.HasKey(item => item.Guid);

            #region EF5.0Comptible

            // Id columns are fixed width 36, the length of a hyphenated GUID string. Hrid is
            // limited to 160 characters.
            this.Property(item => item.Guid).HasMaxLength(36).IsFixedLength().IsRequired().HasColumnName("GUID");
            this.Property(item => item.Hrid).HasMaxLength(160).IsRequired().HasColumnName("HRID");
            this.Property(item => item.CreatedByGuid).HasMaxLength(36).IsFixedLength().IsRequired().HasColumnName("CREATEDBYGUID");
            // LastModifiedByGuid is required here even though the entity's audit fields can be
            // left unset.
            this.Property(item => item.LastModifiedByGuid).HasMaxLength(36).IsFixedLength().IsRequired().HasColumnName("LASTMODIFIEDBYGUID");
            this.Property(item => item.CreatedAt).IsRequired().HasColumnName("CREATEDAT");
            this.Property(item => item.LastModifiedAt).IsRequired().HasColumnName("LASTMODIFIEDAT");

            // The admin row points at a user through a required fixed-width id.
            this.Property(item => item.UserGuid).HasMaxLength(36).IsFixedLength().IsRequired().HasColumnName("USERGUID");
            #endregion EF5.0Comptible

            this.MapTableExt("IDS_ADMIN");
        }
    }
}
