/*
 * Maps PermissionMap, a row linking a permission set to a permission item, to LM_PERMISSIONMAP in
 * the given schema. It has a required relationship to PermissionItem through PermissionItemId.
 */
namespace LicenseManager.DataService.Mapping
{
    using LicenseManager.DataService.Models;

    internal sealed class PermissionMapOracleConfig : BaseEntityOracleConfig<PermissionMap>
    {
        public PermissionMapOracleConfig(string schemaName)
        {
            // Set mapping
            this.Property(item => item.PermissionSetId)
                .IsRequired()
                .HasMaxLength(36)
                .HasColumnName("PERMISSIONSETGUID");

            this.Property(item => item.PermissionItemId)
                .HasMaxLength(80)
                .HasColumnName("PERMISSIONITEMGUID");

            // Set foreign key configuration
            this.HasRequired(v => v.PermissionItem).WithMany().HasForeignKey(v => v.PermissionItemId);

            this.ToTable("LM_PERMISSIONMAP", schemaName);
        }
    }
}
