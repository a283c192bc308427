/*
 * Maps LeaseCertificate to LM_LEASECERTIFICATE in a schema chosen by the caller. The base
 * constructors run first and configure Id, the audit columns and NAME. This constructor then
 * rekeys the entity on SerialNumber and maps the lease, force-release and status columns.
 */
using System.Data.Entity.ModelConfiguration;
using LicenseManager.DataService.Models;

namespace LicenseManager.DataService.Mapping
{
    /// <summary>
    /// Класс конфигурации (FluENT-mapping) для класса LeaseCertificate.
    /// </summary>
    internal sealed class LeaseCertificateOracleConfig : NamedEntityOracleConfig<LeaseCertificate>
    {
        public LeaseCertificateOracleConfig(string schemaName)
        {
            // Calling HasKey again replaces the Id key set by BaseEntityOracleConfig, so rows are
            // identified by the integer serial number, while Id still maps to the required GUID
            // column.
            this.HasKey(t => t.SerialNumber);

            // HasColumnType forces the database column type to INT instead of the one inferred
            // from the property type.
            this.Property(t => t.SerialNumber)
                .IsRequired()
                .HasColumnName("SERIALNUMBER")
                .HasColumnType("INT");

            this.Property(t => t.LicenseGUID).HasMaxLength(36).HasColumnName("LICENSEGUID");
            this.Property(t => t.ContactGUID).HasMaxLength(36).HasColumnName("CONTACTGUID");
            this.Property(t => t.PermissionSetGUID).HasMaxLength(36).HasColumnName("PERMISSIONSETGUID");

            this.Property(t => t.GroupLicenseAssignmentGUID).HasMaxLength(36).HasColumnName("GROUPLICENSEASSIGNMENTGUID");
            this.Property(t => t.SessionGUID).HasMaxLength(36).HasColumnName("SESSIONGUID");

            // STARTTIME is NOT NULL while EXPIRYTIME and RETURNEDTIME are nullable, so a
            // certificate can be stored with only its start time set.
            this.Property(t => t.StartTime).IsRequired().HasColumnName("STARTTIME");
            this.Property(t => t.ExpiryTime).IsOptional().HasColumnName("EXPIRYTIME");
            this.Property(t => t.ReturnedTime).IsOptional().HasColumnName("RETURNEDTIME");

            this.Property(t => t.MACAddress).HasMaxLength(100).HasColumnName("MACADDRESS");
            this.Property(t => t.Borrowed).IsOptional().HasColumnName("BORROWED");

            this.Property(t => t.ADVersion).HasMaxLength(255).HasColumnName("ADVERSION");
            this.Property(t => t.ActivatingSoftware).HasMaxLength(255).HasColumnName("ACTIVATINGSOFTWARE");

            this.Property(t => t.ForceReleased).IsOptional().HasColumnName("FORCERELEASED");
            this.Property(t => t.ForceReleasedByGUID).HasMaxLength(36).HasColumnName("FORCERELEASEDBYGUID");
            this.Property(t => t.ForceReleasedComment).HasMaxLength(255).HasColumnName("FORCERELEASEDCOMMENT");
            this.Property(t => t.TimezoneUTCOffset).HasMaxLength(10).HasColumnName("TIMEZONEUTCOFFSET");
            this.Property(t => t.Comments).HasMaxLength(10).HasColumnName("COMMENTS");
            // MADEBYLM, ISACTIVE and PROCESSED are required, whereas BORROWED and FORCERELEASED
            // are optional.
            this.Property(t => t.MadeByLM).IsRequired().HasColumnName("MADEBYLM");

            this.Property(item => item.IsActive).IsRequired().HasColumnName("ISACTIVE");
            this.Property(item => item.Processed).IsRequired().HasColumnName("PROCESSED");

            ToTable("LM_LEASECERTIFICATE", schemaName);
        }
    }

}
