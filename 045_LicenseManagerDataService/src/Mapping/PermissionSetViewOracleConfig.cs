/*
 * Maps the PermissionSetView entity onto the LM_VPERMISSIONSET view in a caller-supplied schema.
 * It sets column names, 36-character limits and optionality for the identifier and sequence
 * properties. It also links PermissionMapsView one-to-many through PermissionSetId, with
 * PermissionSetView required on each map.
 */
using System;
using System.Data.Entity.ModelConfiguration;
using LicenseManager.DataService.Models;

namespace LicenseManager.DataService.Mapping
{
    /// <summary>
    /// Schema mapping for 'LM_VPERMISSIONSET' view
    /// </summary>
    internal sealed class PermissionSetViewOracleConfig
        : NamedEntityOracleConfig<PermissionSetView>
    {
        public PermissionSetViewOracleConfig(String schemaName)
        {
            this.Property(t => t.PermissionSetFamilyId).HasMaxLength(36).HasColumnName("PERMISSIONSETFAMILYGUID");
            this.Property(t => t.DesignCapabilityId).HasMaxLength(36).HasColumnName("DESIGNCAPABILITYGUID");
            this.Property(t => t.DesignCapabilitySequence).IsOptional().HasColumnName("DESIGNCAPSEQ");
            this.Property(t => t.ProductLineId).IsRequired().HasMaxLength(36).HasColumnName("PRODUCTLINEGUID");
            this.Property(t => t.PublisherId).IsRequired().HasMaxLength(36).HasColumnName("PUBLISHERGUID");
            this.Property(t => t.PermissionSetFamilySequence).IsOptional().HasColumnName("PERMISSIONSETFAMILYSEQUENCE");
            this.HasMany(t => t.PermissionMapsView).WithRequired(t => t.PermissionSetView).HasForeignKey(t => t.PermissionSetId);
            // IsActive is left out of the mapping, so Entity Framework neither reads nor writes a
            // column for it.
            this.Ignore(v => v.IsActive);

            ToTable("LM_VPERMISSIONSET", schemaName);
        }
    }
}
