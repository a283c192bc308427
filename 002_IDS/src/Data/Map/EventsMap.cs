/*
 * Configures Entity Framework to store IDSEvent in the IDS_EVENT table, keyed by Guid, with the
 * shared required audit columns.
 */
using System;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration;
using IDS.Classes;
using IDS.Data;

namespace IDS.Data.Map
{
    public class EventsMap : EntityTypeConfiguration<IDSEvent>
    {
        public EventsMap()
        {
            this.HasKey(item => item.Guid);

            #region EF5.0Comptible

            // Id and audit columns use the common widths: 36 fixed for ids and 160 for Hrid.
            this.Property(item => item.Guid).HasMaxLength(36).IsFixedLength().IsRequired().HasColumnName("GUID");
            this.Property(item => item.Hrid).HasMaxLength(160).IsRequired().HasColumnName("HRID");
            this.Property(item => item.CreatedByGuid).HasMaxLength(36).IsFixedLength().IsRequired().HasColumnName("CREATEDBYGUID");
            this.Property(item => item.LastModifiedByGuid).HasMaxLength(36).IsFixedLength().IsRequired().HasColumnName("LASTMODIFIEDBYGUID");
            this.Property(item => item.CreatedAt).IsRequired().HasColumnName("CREATEDAT");
            this.Property(item => item.LastModifiedAt).IsRequired().HasColumnName("LASTMODIFIEDAT");

            // The event columns have no IsRequired, so an event may omit its session, kind or
            // message.
            this.Property(item => item.SessionGuid).HasMaxLength(36).IsFixedLength().HasColumnName("SESSIONGUID");
            // Kind is capped at 50 characters and Message at 255.
            this.Property(item => item.Kind).HasMaxLength(50).HasColumnName("KIND");
            this.Property(item => item.Message).HasMaxLength(255).HasColumnName("MESSAGE");
            #endregion EF5.0Comptible

            this.MapTableExt("IDS_EVENT");
        }
    }
}
