/*
 * Maps LeaseCertificate rows to the LeaseCertificate table. Initialize runs the inherited
 * named-entity mapping first, then keys the entity on SerialNumber and configures the GUID
 * reference columns, the lease timestamps, and the release and processing flags. Each column name
 * is written out explicitly, mostly in the property's own casing, with COMMENTS and PROCESSED in
 * upper case.
 */
using System.Data.Entity.ModelConfiguration.Conventions;
using LicenseManager.DataService.Models;

namespace LicenseManager.DataService.Mapping {

    internal sealed class LeaseCertificateConfig : NamedEntityConfig<LeaseCertificate> {

        protected override string GetTableName() {
            return "LeaseCertificate";
        }

        protected override void Initialize() {
            base.Initialize();

            // SerialNumber is both the primary key of this entity and a required column.
            HasKey(t => t.SerialNumber);
            Property(t => t.SerialNumber).IsRequired().HasColumnName("SerialNumber");
            Property(t => t.IsActive).IsRequired().HasColumnName("IsActive");

            // GUID references are stored as strings of at most 36 characters, the length of a
            // hyphenated GUID in text form. LicenseGUID is also the foreign key that
            // LicenseConfigFirebirdConfig uses for a license's Leases collection.
            Property(t => t.LicenseGUID).HasMaxLength(36).HasColumnName("LicenseGUID");
            Property(t => t.ContactGUID).HasMaxLength(36).HasColumnName("ContactGUID");
            Property(t => t.PermissionSetGUID).HasMaxLength(36).HasColumnName("PermissionSetGUID");
            Property(t => t.GroupLicenseAssignmentGUID).HasMaxLength(36).HasColumnName("GroupLicenseAssignmentGUID");
            Property(t => t.SessionGUID).HasMaxLength(36).HasColumnName("SessionGUID");

            // Only StartTime is mandatory here, while ExpiryTime and ReturnedTime map to nullable
            // columns.
            Property(t => t.StartTime).IsRequired().HasColumnName("StartTime");
            Property(t => t.ExpiryTime).IsOptional().HasColumnName("ExpiryTime");
            Property(t => t.ReturnedTime).IsOptional().HasColumnName("ReturnedTime");

            Property(t => t.MACAddress).HasMaxLength(100).HasColumnName("MACAddress");
            Property(t => t.Borrowed).IsOptional().HasColumnName("Borrowed");
            Property(t => t.ADVersion).HasMaxLength(255).HasColumnName("ADVersion");
            Property(t => t.ActivatingSoftware).HasMaxLength(255).HasColumnName("ActivatingSoftware");
            // ForceReleased and Borrowed are optional flags, unlike MadeByLM and PROCESSED further
            // down, which are required.
            Property(t => t.ForceReleased).IsOptional().HasColumnName("ForceReleased");
            Property(t => t.ForceReleasedByGUID).HasMaxLength(36).HasColumnName("ForceReleasedByGUID");
            Property(t => t.ForceReleasedComment).HasMaxLength(255).HasColumnName("ForceReleasedComment");
            Property(t => t.TimezoneUTCOffset).HasMaxLength(10).HasColumnName("TimezoneUTCOffset");
            Property(t => t.Comments).HasMaxLength(10).HasColumnName("COMMENTS");
            Property(t => t.MadeByLM).IsRequired().HasColumnName("MadeByLM");
            Property(t => t.Processed).IsRequired().HasColumnName("PROCESSED");
        }
    }
}
