/*
 * Maps PermissionSet to the PermissionSet table, adding a required IsActive flag and four GUID
 * columns of up to 36 characters to the named-entity mapping. Those column names end in GUID where
 * the property names end in Id.
 */
using System.ComponentModel.DataAnnotations.Schema;
using LicenseManager.DataService.Models;

namespace LicenseManager.DataService.Mapping
{
    internal sealed class PermissionSetConfig : NamedEntityConfig<PermissionSet>
    {
        protected override void Initialize()
        {
            base.Initialize();
            Property(item => item.IsActive).IsRequired().HasColumnName("IsActive");
            Property(t => t.PermissionSetFamilyId).HasMaxLength(36).HasColumnName("PermissionSetFamilyGUID");
            Property(t => t.DesignCapabilityId).HasMaxLength(36).HasColumnName("DesignCapabilityGUID");
            // ProductLineId and PublisherId are required, while the family and design capability
            // references may be null.
            Property(t => t.ProductLineId).IsRequired().HasMaxLength(36).HasColumnName("ProductLineGUID");
            Property(t => t.PublisherId).IsRequired().HasMaxLength(36).HasColumnName("PublisherGUID");
        }

        protected override string GetTableName()
        {
            return "PermissionSet";
        }
    }
}
