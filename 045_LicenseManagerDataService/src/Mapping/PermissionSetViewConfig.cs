/*
 * Maps PermissionSetView to the vPermissionSet view through NamedEntityConfig's override points
 * rather than a constructor. Initialize adds the family, capability, product line and publisher
 * columns with both sequence numbers, and GetTableName supplies the view name.
 */
namespace LicenseManager.DataService.Mapping
{
    using System.Data.Entity.ModelConfiguration;
    using Models;

    /// <summary>
    /// Map for the permission set view.
    /// </summary>
    internal sealed class PermissionSetViewConfig : NamedEntityConfig<PermissionSetView>
    {
        protected override void Initialize()
        {
            // The base mappings are applied first, and the settings below then add to them for
            // this type.
            base.Initialize();

            this.Property(t => t.PermissionSetFamilyId)
                .HasMaxLength(36)
                .HasColumnName("PermissionSetFamilyGUID");

            this.Property(t => t.DesignCapabilityId)
                .HasMaxLength(36)
                .HasColumnName("DesignCapabilityGUID");

            this.Property(t => t.DesignCapabilitySequence)
                .IsOptional()
                .HasColumnName("DesignCapabilitySequence");

            this.Property(t => t.ProductLineId)
                .IsRequired()
                .HasMaxLength(36)
                .HasColumnName("ProductLineGUID");

            this.Property(t => t.PublisherId)
                .IsRequired()
                .HasMaxLength(36)
                .HasColumnName("PublisherGUID");

            this.Property(t => t.PermissionSetFamilySequence)
                .IsOptional()
                .HasColumnName("PermissionSetFamilySequence");

            // Ignore keeps IsActive out of the EF model, so no column is read or written for it on
            // this view.
            this.Ignore(v => v.IsActive);
        }

        protected override string GetTableName()
        {
            return "vPermissionSet";
        }
    }
}
