/*
 * Maps PermissionSet to LM_PERMISSIONSET in the given schema, adding its family, design
 * capability, product line and publisher GUIDs plus an active flag. Product line, publisher and
 * the flag are required, while the family and capability columns may be null.
 */
namespace LicenseManager.DataService.Mapping
{
    using LicenseManager.DataService.Models;

    internal sealed class PermissionSetOracleConfig : NamedEntityOracleConfig<PermissionSet>
    {
        public PermissionSetOracleConfig(string schemaName)
        {
            // Set property
            this.Property(t => t.PermissionSetFamilyId)
                .HasMaxLength(36)
                .HasColumnName("PERMISSIONSETFAMILYGUID");

            this.Property(t => t.DesignCapabilityId)
                .HasMaxLength(36)
                .HasColumnName("DESIGNCAPABILITYGUID");

            // Each permission set row must carry both a product line and a publisher; these are
            // its required references.
            this.Property(t => t.ProductLineId)
                .IsRequired()
                .HasMaxLength(36)
                .HasColumnName("PRODUCTLINEGUID");

            this.Property(t => t.PublisherId)
                .IsRequired()
                .HasMaxLength(36)
                .HasColumnName("PUBLISHERGUID");

            this.Property(item => item.IsActive)
                .IsRequired()
                .HasColumnName("ISACTIVE");

            this.ToTable("LM_PERMISSIONSET", schemaName);
        }
    }
}
