/*
 * Maps PermissionSetFamily onto LM_PERMISSIONSETFAMILY with a 36-character product line GUID, a
 * SEQUENCE value and an ISACTIVE flag.
 */
using LicenseManager.DataService.Models;

namespace LicenseManager.DataService.Mapping
{
    internal sealed class PermissionSetFamilyFirebirdConfig : NamedEntityFirebirdConfig<PermissionSetFamily>
    {
        public PermissionSetFamilyFirebirdConfig()
        {
            Property(map => map.ProductLineGuid)
                .HasMaxLength(36)
                .HasColumnName("PRODUCTLINEGUID");
            // Sequence and IsActive set no required or optional rule, so whether they accept null
            // follows the model property types.
            Property(map => map.Sequence)
                .HasColumnName("SEQUENCE");
            Property(map => map.IsActive)
                .HasColumnName("ISACTIVE");
            ToTable("LM_PERMISSIONSETFAMILY");
        }
    }
}
