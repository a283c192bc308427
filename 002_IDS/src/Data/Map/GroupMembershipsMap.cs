/*
 * Configures Entity Framework to store IDSGroupMembership in IDS_GROUPMEMBERSHIP, keyed by Guid,
 * linking a user to a group.
 */
using System;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration;
using IDS.Classes;
using IDS.Data;

namespace IDS.Data.Map
{
    public class GroupMembershipsMap : EntityTypeConfiguration<IDSGroupMembership>
    {
        public GroupMembershipsMap()
        {
            this.HasKey(item => item.Guid);

            #region EF5.0Comptible

            // Shared audit columns: fixed 36-character ids, Hrid up to 160, all required.
            this.Property(item => item.Guid).HasMaxLength(36).IsFixedLength().IsRequired().HasColumnName("GUID");
            this.Property(item => item.Hrid).HasMaxLength(160).IsRequired().HasColumnName("HRID");
            this.Property(item => item.CreatedByGuid).HasMaxLength(36).IsFixedLength().IsRequired().HasColumnName("CREATEDBYGUID");
            this.Property(item => item.LastModifiedByGuid).HasMaxLength(36).IsFixedLength().IsRequired().HasColumnName("LASTMODIFIEDBYGUID");
            this.Property(item => item.CreatedAt).IsRequired().HasColumnName("CREATEDAT");
            this.Property(item => item.LastModifiedAt).IsRequired().HasColumnName("LASTMODIFIEDAT");

            // Active, the group id and the user id are required, so every membership names both
            // sides.
            this.Property(item => item.Active).IsRequired().HasColumnName("ACTIVE");
            this.Property(item => item.GroupGuid).HasMaxLength(36).IsFixedLength().IsRequired().HasColumnName("GROUPGUID");
            this.Property(item => item.UserGuid).HasMaxLength(36).IsFixedLength().IsRequired().HasColumnName("USERGUID");
            // Organisation, name and task are optional. Name is capped at 120 characters and the
            // ids are fixed at 36.
            this.Property(item => item.OrganisationGuid).HasMaxLength(36).IsFixedLength().HasColumnName("ORGANISATIONGUID");
		    this.Property(item => item.Name).HasMaxLength(120).HasColumnName("NAME");
            this.Property(item => item.TaskGuid).HasMaxLength(36).IsFixedLength().HasColumnName("TASKGUID");
            #endregion EF5.0Comptible

            this.MapTableExt("IDS_GROUPMEMBERSHIP");
        }
    }
}
