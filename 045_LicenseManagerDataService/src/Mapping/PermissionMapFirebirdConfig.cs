/*
 * Holds two Firebird mappings built in their constructors: PermissionMap against the
 * LM_PERMISSIONMAP table, and PermissionMapView against LM_VPERMISSIONMAP, which adds permission
 * name, product line and publisher columns. Both use the same upper-case GUID columns, but each
 * links to a different parent: table rows to a PermissionItem, view rows to a PermissionSetView.
 */
using System.Data.Entity.ModelConfiguration.Conventions;
using LicenseManager.DataService.Models;

namespace LicenseManager.DataService.Mapping {

    internal sealed class PermissionMapFirebirdConfig : BaseEntityFirebirdConfig<PermissionMap> {
        public PermissionMapFirebirdConfig() {
            Property(item => item.PermissionSetId).IsRequired().HasMaxLength(36).HasColumnName("PERMISSIONSETGUID");
            Property(item => item.PermissionItemId).HasMaxLength(80).HasColumnName("PERMISSIONITEMGUID");

            // Every map row requires a PermissionItem, found through PermissionItemId, and
            // PermissionItem keeps no collection of maps.
            HasRequired(v => v.PermissionItem).WithMany().HasForeignKey(v => v.PermissionItemId);

            ToTable("LM_PERMISSIONMAP");
        }
    }

    internal sealed class PermissionMapFirebirdViewConfig : BaseEntityFirebirdConfig<PermissionMapView> {
        public PermissionMapFirebirdViewConfig() {
            Property(item => item.PermissionSetId).IsRequired().HasMaxLength(36).HasColumnName("PERMISSIONSETGUID");
            Property(item => item.PermissionItemId).HasMaxLength(80).HasColumnName("PERMISSIONITEMGUID");
            Property(item => item.PermissionName).IsOptional().HasMaxLength(256).HasColumnName("PERMISSIONNAME");
            Property(item => item.ProductLineGUID).IsOptional().HasMaxLength(36).HasColumnName("PRODUCTLINEGUID");
            Property(item => item.PublisherGUID).IsOptional().HasMaxLength(36).HasColumnName("PUBLISHERGUID");

            // PermissionSetViewFirebirdConfig declares this same association from the set side, so
            // both declarations must keep PermissionSetId as the foreign key.
            HasRequired(t => t.PermissionSetView).WithMany(t => t.PermissionMapsView).HasForeignKey(t => t.PermissionSetId);

            ToTable("LM_VPERMISSIONMAP");
        }
    }
}
