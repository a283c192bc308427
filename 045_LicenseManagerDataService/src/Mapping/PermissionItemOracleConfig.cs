/*
 * Maps PermissionItem to LM_PERMISSIONITEM in the given schema. It stores the publisher and
 * product line GUIDs and sends Name to the PERMISSIONNAME column.
 */
namespace LicenseManager.DataService.Mapping
{
    using LicenseManager.DataService.Models;

    internal sealed class PermissionItemOracleConfig : NamedEntityOracleConfig<PermissionItem>
    {
        public PermissionItemOracleConfig(string schemaName)
        {
            this.Property(map => map.PublisherId)
                .HasMaxLength(36)
                .HasColumnName("PUBLISHERGUID");

            this.Property(map => map.ProductLineId)
                .HasColumnName("PRODUCTLINEGUID");

            // For this entity, Name must be present and fit within 80 characters.
            this.Property(map => map.Name)
                .HasMaxLength(80)
                .IsRequired()
                .HasColumnName("PERMISSIONNAME");

            this.ToTable("LM_PERMISSIONITEM", schemaName);
        }
    }
}
