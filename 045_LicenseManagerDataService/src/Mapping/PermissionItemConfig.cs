/*
 * Maps PermissionItem onto the PermissionItem table, renaming its publisher, product line and name
 * properties to their GUID and PermissionName columns.
 */
using System.ComponentModel.DataAnnotations.Schema;
using LicenseManager.DataService.Models;

namespace LicenseManager.DataService.Mapping
{
    internal sealed class PermissionItemConfig : BaseEntityConfig<PermissionItem>
    {
        protected override void Initialize()
        {
            base.Initialize();
            Property(map => map.PublisherId).HasMaxLength(36).HasColumnName("PublisherGUID");
            Property(map => map.ProductLineId).HasColumnName("ProductLineGUID");
            // Name is required, capped at 80 characters and stored in PermissionName.
            Property(map => map.Name).HasMaxLength(80).IsRequired().HasColumnName("PermissionName");
        }

        protected override string GetTableName()
        {
            return "PermissionItem";
        }
    }
}
