/*
 * Configures Entity Framework to store IDSDeployedApp in the IDS_DEPLOYEDAPP table, keyed by Guid.
 * It has the same id and audit columns as the other maps.
 */
using System;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration;
using IDS.Classes;
using IDS.Data;

namespace IDS.Data.Map
{
    public class DeployedAppsMap : EntityTypeConfiguration<IDSDeployedApp>
    {
        public DeployedAppsMap()
        {
            this.HasKey(item => item.Guid);

            #region EF5.0Comptible

            // Audit columns follow the shared pattern: ids fixed at 36 characters, Hrid up to 160,
            // all required.
            this.Property(item => item.Guid).HasMaxLength(36).IsFixedLength().IsRequired().HasColumnName("GUID");
            this.Property(item => item.Hrid).HasMaxLength(160).IsRequired().HasColumnName("HRID");
            this.Property(item => item.CreatedByGuid).HasMaxLength(36).IsFixedLength().IsRequired().HasColumnName("CREATEDBYGUID");
            this.Property(item => item.LastModifiedByGuid).HasMaxLength(36).IsFixedLength().IsRequired().HasColumnName("LASTMODIFIEDBYGUID");
            this.Property(item => item.CreatedAt).IsRequired().HasColumnName("CREATEDAT");
            this.Property(item => item.LastModifiedAt).IsRequired().HasColumnName("LASTMODIFIEDAT");

            // Active is a short and is required, so every row carries a value for it.
            this.Property(item => item.Active).IsRequired().HasColumnName("ACTIVE");
            // Name, URL, description and parameters are all required and capped at 255 characters,
            // so longer values cannot be stored.
            this.Property(item => item.ApplicationName).HasMaxLength(255).IsRequired().HasColumnName("APPLICATIONNAME");
            this.Property(item => item.Url).HasMaxLength(255).IsRequired().HasColumnName("URL");
            this.Property(item => item.Description).HasMaxLength(255).IsRequired().HasColumnName("DESCRIPTION");
            this.Property(item => item.Parameters).HasMaxLength(255).IsRequired().HasColumnName("PARAMETERS");
            // Every deployed app must reference an organisation through a fixed-width 36-character
            // id.
            this.Property(item => item.OrganisationGuid).HasMaxLength(36).IsFixedLength().IsRequired().HasColumnName("ORGANISATIONGUID");
            #endregion EF5.0Comptible

            this.MapTableExt("IDS_DEPLOYEDAPP");
        }
    }
}
