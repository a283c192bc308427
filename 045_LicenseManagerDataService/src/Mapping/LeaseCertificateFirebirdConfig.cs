/*
 * Configures how LeaseCertificate maps onto the LM_LEASECERTIFICATE table through the Entity
 * Framework fluent API. Each Property call binds one model property to an upper-case column and,
 * where one is given, adds a nullability or length rule. All of these settings run in the
 * constructor, after the NamedEntityFirebirdConfig base constructor, so they are layered on top of
 * whatever the base has configured. The key is SerialNumber.
 */
using LicenseManager.DataService.Models;

namespace LicenseManager.DataService.Mapping
{
    internal sealed class LeaseCertificateFirebirdConfig : NamedEntityFirebirdConfig<LeaseCertificate>
    {
        public LeaseCertificateFirebirdConfig()
        {
            // SerialNumber is the entity key, so EF tracks and updates lease certificates by it;
            // two rows with the same serial number would resolve to one tracked entity.
            HasKey(t => t.SerialNumber);
            Property(t => t.SerialNumber)
                .IsRequired()
                .HasColumnName("SERIALNUMBER");
            Property(t => t.IsActive)
                .IsRequired()
                .HasColumnName("ISACTIVE");
            // The 36-character limit fits a GUID in its hyphenated text form, which is 32 hex
            // digits plus 4 hyphens; the same width is used for each GUID column below.
            Property(t => t.LicenseGUID)
                .HasMaxLength(36)
                .HasColumnName("LICENSEGUID");
            Property(t => t.ContactGUID)
                .HasMaxLength(36)
                .HasColumnName("CONTACTGUID");
            Property(t => t.PermissionSetGUID)
                .HasMaxLength(36)
                .HasColumnName("PERMISSIONSETGUID");
            Property(t => t.GroupLicenseAssignmentGUID)
                .HasMaxLength(36)
                .HasColumnName("GROUPLICENSEASSIGNMENTGUID");
            Property(t => t.SessionGUID)
                .HasMaxLength(36)
                .HasColumnName("SESSIONGUID");
            Property(t => t.StartTime)
                .IsRequired()
                .HasColumnName("STARTTIME");
            // ExpiryTime and ReturnedTime may be null while StartTime above is required, so a row
            // can be saved with only its start time set.
            Property(t => t.ExpiryTime)
                .IsOptional()
                .HasColumnName("EXPIRYTIME");
            Property(t => t.ReturnedTime)
                .IsOptional()
                .HasColumnName("RETURNEDTIME");
            Property(t => t.MACAddress)
                .HasMaxLength(100)
                .HasColumnName("MACADDRESS");
            Property(t => t.Borrowed)
                .IsOptional()
                .HasColumnName("BORROWED");
            Property(t => t.ADVersion)
                .HasMaxLength(255)
                .HasColumnName("ADVERSION");
            Property(t => t.ActivatingSoftware)
                .HasMaxLength(255)
                .HasColumnName("ACTIVATINGSOFTWARE");
            Property(t => t.ForceReleased)
                .IsOptional()
                .HasColumnName("FORCERELEASED");
            Property(t => t.ForceReleasedByGUID)
                .HasMaxLength(36)
                .HasColumnName("FORCERELEASEDBYGUID");
            Property(t => t.ForceReleasedComment)
                .HasMaxLength(255)
                .HasColumnName("FORCERELEASEDCOMMENT");
            Property(t => t.TimezoneUTCOffset)
                .HasMaxLength(10)
                .HasColumnName("TIMEZONEUTCOFFSET");
            Property(t => t.Comments)
                .HasMaxLength(10)
                .HasColumnName("COMMENTS");

            // MadeByLM and Processed are required, so every saved lease row must carry a value for
            // both.
            Property(t => t.MadeByLM)
                .IsRequired()
                .HasColumnName("MADEBYLM");

            Property(t => t.Processed)
                .IsRequired()
                .HasColumnName("PROCESSED");

            ToTable("LM_LEASECERTIFICATE");
        }
    }
}
