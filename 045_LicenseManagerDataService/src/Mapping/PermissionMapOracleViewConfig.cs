/*
 * Maps PermissionMapView to LM_VPERMISSIONMAP in the given schema. It adds the permission name,
 * product line GUID and publisher GUID to the set and item ids, and ties each row to its
 * PermissionSetView.
 */
namespace LicenseManager.DataService.Mapping
{
    using LicenseManager.DataService.Models;

    internal sealed class PermissionMapOracleViewConfig : BaseEntityOracleConfig<PermissionMapView>
    {
        public PermissionMapOracleViewConfig(string schemaName)
        {
            // Set mapping
            this.Property(item => item.PermissionSetId)
                .IsRequired()
                .HasMaxLength(36)
                .HasColumnName("PERMISSIONSETGUID");

            this.Property(item => item.PermissionItemId)
                .HasMaxLength(80)
                .HasColumnName("PERMISSIONITEMGUID");

            // The three added columns are optional and may be null; the permission name allows 256
            // characters.
            this.Property(item => item.PermissionName)
                .IsOptional()
                .HasMaxLength(256)
                .HasColumnName("PERMISSIONNAME");

            this.Property(item => item.ProductLineGUID)
                .IsOptional()
                .HasMaxLength(36)
                .HasColumnName("PRODUCTLINEGUID");

            this.Property(item => item.PublisherGUID)
                .IsOptional()
                .HasMaxLength(36)
                .HasColumnName("PUBLISHERGUID");
            
            // Set foreign key configuration
            this.HasRequired(t => t.PermissionSetView)
                .WithMany(t => t.PermissionMapsView)
                .HasForeignKey(t => t.PermissionSetId);

            this.ToTable("LM_VPERMISSIONMAP", schemaName);
        }
    }
}
