/*
 * Maps the License entity to the Oracle table LM_LICENSE in the schema the caller passes in. Each
 * foreign-key GUID column is paired with a required navigation, so a license must reference a
 * license type, usage, geographic scope, product line, permission set family and permission set,
 * and these can be loaded with it. Commerce values and older columns are mapped as plain columns.
 * Several model properties are kept out of storage, and a one-to-many link ties each license to
 * its leases.
 */
using System;
using LicenseManager.DataService.Models;

namespace LicenseManager.DataService.Mapping
{
    internal sealed class LicenseConfigOracleConfig : NamedEntityOracleConfig<License>
    {
        #region constructors and destructors

        public LicenseConfigOracleConfig(string schemaName)
        {
            // Properties inherited from base types are mapped as columns of LM_LICENSE itself, not
            // of a separate table.
            Map(v => { v.MapInheritedProperties(); v.ToTable("LM_LICENSE"); });

            Property(t => t.SerialNumber).IsRequired().HasColumnName("SERIALNUMBER");
            Property(t => t.ActivationCode).HasMaxLength(30).HasColumnName("ACTIVATIONCODE");
            Property(t => t.ContactGuid).HasMaxLength(36).HasColumnName("CONTACTGUID");
            Property(t => t.OwnerAccountGuid).HasMaxLength(36).HasColumnName("OWNERACCOUNTGUID");

            Property(t => t.LicenseTypeGuid).HasMaxLength(36).HasColumnName("LICENSETYPEGUID");
            // WithMany() with no argument gives LicenseType no collection back to its licenses;
            // the relationship is reachable only from the license side.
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

            // ProductLineGuid is required here, so a license row cannot be saved without a product
            // line.
            Property(t => t.ProductLineGuid).IsRequired().HasMaxLength(36).HasColumnName("PRODUCTLINEGUID");
            HasRequired(v => v.ProductLine).WithMany().HasForeignKey(v => v.ProductLineGuid);

            #region Commerce Properties

            Property(t => t.SubscriptionGuid).HasMaxLength(36).HasColumnName("SUBSCRIPTIONGUID");
            Property(t => t.DurationDays).HasColumnName("DURATIONDAYS");
            Property(t => t.UserCount).HasColumnName("USERCOUNT");
            Property(t => t.LicenseEnabled).HasColumnName("LICENSEENABLED");
            Property(t => t.StartDate).HasColumnName("STARTDATE");
            Property(t => t.EndDate).HasColumnName("ENDDATE");
            Property(t => t.ExpiryDate).HasColumnName("EXPIRYDATE");

            #endregion

            #region Obsolete properties

            Property(t => t.PermissionSetFamilyGuid).HasColumnName("PERMISSIONSETFAMILYGUID");
            HasRequired(v => v.PermissionSetFamily).WithMany().HasForeignKey(v => v.PermissionSetFamilyGuid);

            Property(t => t.PermissionSetCapabilitySequence).HasColumnName("PERMISSIONSETCAPABILITYSEQ");

            Property(t => t.PermissionSetGuid).IsRequired().HasColumnName("PERMISSIONSETGUID");
            HasRequired(v => v.PermissionSet).WithMany().HasForeignKey(v => v.PermissionSetGuid);

            Property(t => t.EncryptedData).HasColumnName("ENCRYPTEDDATA");
            Property(item => item.IsActive).IsRequired().HasColumnName("ISACTIVE");

            // Ignored properties get no column: they are neither read from LM_LICENSE nor written
            // to it, so their values live only in memory and are lost when the license is loaded
            // again.
            Ignore(v => v.PermissionSetName); 
            Ignore(v => v.SubscriptionStatus);
            Ignore(v => v.ZuoraSubscriptionId);
            Ignore(v => v.ZuoraAutorenew);
            Ignore(v => v.ZuoraStatus);
            Ignore(v => v.ZuoraResult);

            #endregion

            // license <-> license lease
            HasMany(v => v.Leases).WithRequired().HasForeignKey(v => v.LicenseGUID);

            // Because the table name is qualified with schemaName, one mapping class serves any
            // Oracle schema the context is built for.
            ToTable("LM_LICENSE", schemaName);
        }

        #endregion
    }
}
