/*
 * Configures the Firebird mapping of License to the LM_LICENSE table in the Licenses schema, all
 * inside the constructor rather than through an Initialize override. Scalar properties map to
 * upper-case column names, and most GUID references are strings of up to 36 characters. Six
 * required many-to-one navigations are tied to their GUID properties: LicenseType, LicenseUsage,
 * GeographicScope, ProductLine, PermissionSetFamily and PermissionSet. A license also owns a
 * Leases collection linked through each lease's LicenseGUID, and several properties are kept out
 * of the model entirely.
 */
using System.Data.Entity.Infrastructure;
using System.Linq.Expressions;
using LicenseManager.DataService.Models;

namespace LicenseManager.DataService.Mapping {
    internal sealed class LicenseConfigFirebirdConfig : NamedEntityFirebirdConfig<License> {

        public LicenseConfigFirebirdConfig() {
            Property(t => t.SerialNumber).IsRequired().HasColumnName("SERIALNUMBER");
            Property(t => t.IsActive).IsRequired().HasColumnName("ISACTIVE");
            Property(t => t.ActivationCode).HasMaxLength(30).HasColumnName("ACTIVATIONCODE");

            Property(t => t.ContactGuid).HasMaxLength(36).HasColumnName("CONTACTGUID");
            Property(t => t.OwnerAccountGuid).HasMaxLength(36).HasColumnName("OWNERACCOUNTGUID");

            Property(t => t.LicenseTypeGuid).HasMaxLength(36).HasColumnName("LICENSETYPEGUID");
            // HasRequired with an empty WithMany makes the reference mandatory and gives
            // LicenseType no collection pointing back to its licenses. EF treats LicenseTypeGuid
            // as the foreign key and expects it to match an existing license type.
            HasRequired(v => v.LicenseType).WithMany().HasForeignKey(v => v.LicenseTypeGuid);

            Property(t => t.LicenseUsageGuid).HasMaxLength(36).HasColumnName("LICENSEUSAGEGUID");
            HasRequired(v => v.LicenseUsage).WithMany().HasForeignKey(v => v.LicenseUsageGuid);

            Property(t => t.GeographicScopeGuid).HasMaxLength(36).HasColumnName("GEOGRAPHICSCOPEGUID");
            HasRequired(v => v.GeographicScope).WithMany().HasForeignKey(v => v.GeographicScopeGuid);

            Property(t => t.PlatformName).HasMaxLength(80).HasColumnName("PLATFORMNAME");
            Property(t => t.PermissionSetEntitlementGuid).HasMaxLength(36).HasColumnName("PERMISSIONSETENTITLEMENTGUID");
            Property(t => t.OwnershipCertificateGuid).HasMaxLength(36).HasColumnName("OWNERSHIPCERTIFICATEGUID");
            Property(t => t.CampaignCode).HasMaxLength(80).HasColumnName("CAMPAIGNCODE");
            Property(t => t.ProductGuid).HasMaxLength(36).HasColumnName("PRODUCTGUID");
            Property(t => t.BoardUniqueId).HasMaxLength(20).HasColumnName("BOARDUNIQUEID");

            // ProductLineGuid, like PermissionSetGuid below, is also marked IsRequired on the
            // property itself, in addition to the required relationship that follows it.
            Property(t => t.ProductLineGuid).IsRequired().HasMaxLength(36).HasColumnName("PRODUCTLINEGUID");
            HasRequired(v => v.ProductLine).WithMany().HasForeignKey(v => v.ProductLineGuid);

            Property(t => t.SubscriptionGuid).HasMaxLength(36).HasColumnName("SUBSCRIPTIONGUID");
            Property(t => t.DurationDays).HasColumnName("DURATIONDAYS");
            Property(t => t.UserCount).HasColumnName("USERCOUNT");
            Property(t => t.LicenseEnabled).HasColumnName("LICENSEENABLED");

            Property(t => t.StartDate).HasColumnName("STARTDATE");
            Property(t => t.EndDate).HasColumnName("ENDDATE");
            Property(t => t.ExpiryDate).HasColumnName("EXPIRYDATE");

            Property(t => t.PermissionSetFamilyGuid).HasColumnName("PERMISSIONSETFAMILYGUID");
            HasRequired(v => v.PermissionSetFamily).WithMany().HasForeignKey(v => v.PermissionSetFamilyGuid);
            Property(t => t.PermissionSetCapabilitySequence).HasColumnName("PERMISSIONSETCAPABILITYSEQUENCE");

            Property(t => t.PermissionSetGuid).IsRequired().HasColumnName("PERMISSIONSETGUID");
            HasRequired(v => v.PermissionSet).WithMany().HasForeignKey(v => v.PermissionSetGuid);

            Property(t => t.EncryptedData).HasColumnName("ENCRYPTEDDATA");

            // Ignore removes these properties from the EF model, so they are never read from or
            // written to LM_LICENSE and keep only their in-memory values.
            Ignore(v => v.PermissionSetName);
            Ignore(v => v.SubscriptionStatus);
            Ignore(v => v.ZuoraSubscriptionId);
            Ignore(v => v.ZuoraAutorenew);
            Ignore(v => v.ZuoraStatus);
            Ignore(v => v.ZuoraResult);

            // Each LeaseCertificate requires a license, found through its LicenseGUID. Because
            // WithRequired() has no argument, there is no navigation from a lease back to its
            // License.
            HasMany(v => v.Leases).WithRequired().HasForeignKey(v => v.LicenseGUID);

            // Here the table and schema are named directly with ToTable, not through a
            // GetTableName override as in the non-Firebird configs.
            ToTable("LM_LICENSE", "Licenses");
        }
    }
}
