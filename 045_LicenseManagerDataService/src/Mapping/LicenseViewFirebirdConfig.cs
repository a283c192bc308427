/*
 * Maps LicenseView onto LM_VLICENSE in the Licenses schema. It is a flat shape that joins each
 * license's serial number and activation code with contact, owner account, license type, usage,
 * geographic scope, platform, permission set, ownership certificate, product, subscription and
 * date columns. Related records mostly appear as a 36-character GUID column paired with an
 * 80-character name column. Only SerialNumber and IsActive are required and the two sequence
 * columns are marked optional. Every other property takes its nullability from its CLR type.
 */
using LicenseManager.DataService.Models;

namespace LicenseManager.DataService.Mapping
{
    internal sealed class LicenseViewFirebirdConfig : NamedEntityFirebirdConfig<LicenseView>
    {
        public LicenseViewFirebirdConfig()
            : base()
        {
            // SerialNumber is required here, but no key is set in this constructor, so the key
            // comes from the NamedEntityFirebirdConfig base or from EF conventions.
            Property(t => t.SerialNumber)
                .IsRequired()
                .HasColumnName("SERIALNUMBER");
            Property(t => t.IsActive)
                .IsRequired()
                .HasColumnName("ISACTIVE");
            Property(t => t.ActivationCode)
                .HasMaxLength(30)
                .HasColumnName("ACTIVATIONCODE");
            Property(t => t.ContactGuid)
                .HasMaxLength(36)
                .HasColumnName("CONTACTGUID");
            // Contact first names allow 40 characters and last names 80; text longer than its
            // column limit fails EF validation on save.
            Property(t => t.ContactFirstName)
                .HasMaxLength(40)
                .HasColumnName("CONTACTFIRSTNAME");
            Property(t => t.ContactLastName)
                .HasMaxLength(80)
                .HasColumnName("CONTACTLASTNAME");
            Property(t => t.OwnerAccountGuid)
                .HasMaxLength(36)
                .HasColumnName("OWNERACCOUNTGUID");
            Property(t => t.LicenseTypeGuid)
                .HasMaxLength(36)
                .HasColumnName("LICENSETYPEGUID");
            Property(t => t.LicenseTypeName)
                .HasMaxLength(80)
                .HasColumnName("LICENSETYPENAME");
            Property(t => t.LicenseUsageGuid)
                .HasMaxLength(36)
                .HasColumnName("LICENSEUSAGEGUID");
            Property(t => t.LicenseUsageName)
                .HasMaxLength(80)
                .HasColumnName("LICENSEUSAGENAME");

            Property(t => t.GeographicScopeGuid)
                .HasMaxLength(36)
                .HasColumnName("GEOGRAPHICSCOPEGUID");
            Property(t => t.GeographicScopeName)
                .HasMaxLength(80)
                .HasColumnName("GEOGRAPHICSCOPENAME");

            Property(t => t.PlatformName)
                .HasMaxLength(80)
                .HasColumnName("PLATFORMNAME");
            Property(t => t.PermissionSetEntitlementGuid)
                .HasMaxLength(36)
                .HasColumnName("PERMISSIONSETENTITLEMENTGUID");
            Property(t => t.PermissionSetGuid)
                .HasMaxLength(36)
                .HasColumnName("PERMISSIONSETGUID");
            Property(t => t.PermissionSetName)
                .HasMaxLength(80)
                .HasColumnName("PERMISSIONSETNAME");
            Property(t => t.PermissionSetFamilyName)
                .HasMaxLength(80)
                .HasColumnName("PERMISSIONSETFAMILYNAME");
            // Both sequence columns are explicitly optional, so rows where they are null load and
            // save without a validation error.
            Property(t => t.PermissionSetFamilySequence)
                .IsOptional()
                .HasColumnName("PERMISSIONSETFAMILYSEQUENCE");
            Property(t => t.PermissionSetCapabilitySequence)
                .IsOptional()
                .HasColumnName("PERMISSIONSETCAPABILITYSEQUENCE");

            Property(t => t.OwnershipCertificateGuid)
                .HasMaxLength(36)
                .HasColumnName("OWNERSHIPCERTIFICATEGUID");
            Property(t => t.CampaignCode)
                .HasMaxLength(80)
                .HasColumnName("CAMPAIGNCODE");

            Property(t => t.ProductGuid)
                .HasMaxLength(36)
                .HasColumnName("PRODUCTGUID");
            // BOARDUNIQUEID is capped at 20 characters, the narrowest limit in this mapping, below
            // ACTIVATIONCODE at 30.
            Property(t => t.BoardUniqueId)
                .HasMaxLength(20)
                .HasColumnName("BOARDUNIQUEID");
            Property(t => t.ProductLineGuid)
                .HasMaxLength(36)
                .HasColumnName("PRODUCTLINEGUID");

            Property(map => map.SubscriptionGuid)
                .HasMaxLength(36)
                .HasColumnName("SUBSCRIPTIONGUID");

            // DurationDays, UserCount, LicenseEnabled and the three date columns set only a column
            // name, so their type and nullability follow the model properties.
            Property(t => t.DurationDays)
                .HasColumnName("DURATIONDAYS");
            Property(t => t.UserCount)
                .HasColumnName("USERCOUNT");

            Property(t => t.LicenseEnabled)
                .HasColumnName("LICENSEENABLED");

            Property(t => t.StartDate)
                .HasColumnName("STARTDATE");

            Property(t => t.EndDate)
                .HasColumnName("ENDDATE");

            Property(t => t.ExpiryDate)
                .HasColumnName("EXPIRYDATE");

            Property(t => t.ZuoraSubscriptionId)
                .HasMaxLength(40)
                .HasColumnName("ZUORASUBSCRIPTIONID");

            Property(t => t.ZuoraAutorenew)
                .HasColumnName("ZUORAAUTORENEW");

            Property(t => t.ZuoraStatus)
                .HasMaxLength(100)
                .HasColumnName("ZUORASTATUS");

            Property(t => t.ZuoraResult)
                .HasMaxLength(100)
                .HasColumnName("ZUORARESULT");

            // The second argument names the schema Licenses; the other mappings here pass only a
            // table name and so use the context's default schema.
            ToTable("LM_VLICENSE", "Licenses");
        }
    }
}
