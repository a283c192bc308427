/*
 * Holds the Firebird mappings for permission sets: PermissionSet against the LM_PERMISSIONSET
 * table and PermissionSetView against LM_VPERMISSIONSET, both set up in their constructors with
 * upper-case column names. The view mapping adds two sequence columns and the PermissionMapsView
 * collection, whose elements PermissionMapFirebirdViewConfig maps.
 */
using LicenseManager.DataService.Models;

namespace LicenseManager.DataService.Mapping {
    internal sealed class PermissionSetFirebirdConfig : NamedEntityFirebirdConfig<PermissionSet> {
        public PermissionSetFirebirdConfig() {
            Property(item => item.IsActive).IsRequired().HasColumnName("ISACTIVE");
            Property(t => t.PermissionSetFamilyId).HasMaxLength(36).HasColumnName("PERMISSIONSETFAMILYGUID");
            Property(t => t.DesignCapabilityId).HasMaxLength(36).HasColumnName("DESIGNCAPABILITYGUID");
            Property(t => t.ProductLineId).IsRequired().HasMaxLength(36).HasColumnName("PRODUCTLINEGUID");
            Property(t => t.PublisherId).IsRequired().HasMaxLength(36).HasColumnName("PUBLISHERGUID");

            ToTable("LM_PERMISSIONSET");
        }
    }

    internal sealed class PermissionSetViewFirebirdConfig : NamedEntityFirebirdConfig<PermissionSetView> {
        public PermissionSetViewFirebirdConfig() {
            Property(t => t.PermissionSetFamilyId).HasMaxLength(36).HasColumnName("PERMISSIONSETFAMILYGUID");
            Property(t => t.DesignCapabilityId).HasMaxLength(36).HasColumnName("DESIGNCAPABILITYGUID");
            // Both sequence values map to nullable columns, so a row does not need a design
            // capability or family sequence.
            Property(t => t.DesignCapabilitySequence).IsOptional().HasColumnName("DESIGNCAPABILITYSEQUENCE");
            Property(t => t.ProductLineId).IsRequired().HasMaxLength(36).HasColumnName("PRODUCTLINEGUID");
            Property(t => t.PublisherId).IsRequired().HasMaxLength(36).HasColumnName("PUBLISHERGUID");
            Property(t => t.PermissionSetFamilySequence).IsOptional().HasColumnName("PERMISSIONSETFAMILYSEQUENCE");

            // Each view set owns many PermissionMapsView rows joined on PermissionSetId, and each
            // row has PermissionSetView as its back-reference.
            HasMany(t => t.PermissionMapsView).WithRequired(t => t.PermissionSetView).HasForeignKey(t => t.PermissionSetId);

            // IsActive is ignored, so a PermissionSetView never reads it from LM_VPERMISSIONSET
            // and it keeps whatever value the object holds.
            Ignore(v => v.IsActive);

            ToTable("LM_VPERMISSIONSET");
        }
    }
}
