/*
 * Maps PermissionItem onto LM_PERMISSIONITEM, binding PublisherId and ProductLineId to their GUID
 * columns and Name to PERMISSIONNAME.
 */
using System.ComponentModel.DataAnnotations.Schema;
using LicenseManager.DataService.Models;

namespace LicenseManager.DataService.Mapping
{
    internal sealed class PermissionItemFirebirdConfig : NamedEntityFirebirdConfig<PermissionItem>
    {
        public PermissionItemFirebirdConfig()
        {
            Property(map => map.PublisherId)
                .HasMaxLength(36)
                .HasColumnName("PUBLISHERGUID");
            Property(map => map.ProductLineId)
                .HasColumnName("PRODUCTLINEGUID");
            // This runs after the NamedEntityFirebirdConfig base constructor, so its column name,
            // 80-character limit and required rule are applied to Name after any base settings for
            // it.
            Property(map => map.Name)
                .HasMaxLength(80)
                .IsRequired()
                .HasColumnName("PERMISSIONNAME");

            ToTable("LM_PERMISSIONITEM");
        }
    }
}
