/*
 * Maps PermissionSetFamily to LM_PERMISSIONSETFAMILY in the given schema, adding a product line
 * GUID, a sequence number and a required active flag to what NamedEntityOracleConfig maps.
 */
namespace LicenseManager.DataService.Mapping
{
    using LicenseManager.DataService.Models;

    internal sealed class PermissionSetFamilyOracleConfig : NamedEntityOracleConfig<PermissionSetFamily>
    {
        public PermissionSetFamilyOracleConfig(string schemaName)
        {
            this.Property(map => map.ProductLineGuid)
                .HasMaxLength(36)
                .HasColumnName("PRODUCTLINEGUID");

            this.Property(map => map.Sequence)
                .HasColumnName("SEQUENCE");

            this.Property(item => item.IsActive)
                .IsRequired()
                .HasColumnName("ISACTIVE");

            this.ToTable("LM_PERMISSIONSETFAMILY", schemaName);
        }
    }
}
