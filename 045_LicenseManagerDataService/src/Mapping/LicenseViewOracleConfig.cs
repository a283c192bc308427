/*
 * Maps LicenseView to LM_VLICENSE in the given schema as a flat row. Each row holds a license's
 * serial number and activation code beside the GUIDs and names of its contact, owner account,
 * license type, usage, geographic scope, platform, permission set, product and subscription, plus
 * dates, counts and several subscription fields. Only SerialNumber and IsActive are marked
 * required; any other column stays nullable unless its property type forbids null.
 */
namespace LicenseManager.DataService.Mapping
{
    using System.Data.Entity.ModelConfiguration;

    using LicenseManager.DataService.Models;

    /// <summary>
    /// License view entity type configuration.
    /// </summary>
    internal sealed class LicenseViewOracleConfig : NamedEntityOracleConfig<LicenseView>
    {
        public LicenseViewOracleConfig(string schemaName)
        {
            this.Property(t => t.SerialNumber)
                .IsRequired()
                .HasColumnName("SERIALNUMBER");

            // String limits follow a pattern: 36 for the GUID columns, 80 for most name columns,
            // and their own values where a field differs, such as 30 for the activation code and
            // 20 for the board id.
            this.Property(t => t.ActivationCode)
                .HasMaxLength(30)
                .HasColumnName("ACTIVATIONCODE");

            // A GUID written as text with hyphens takes 36 characters: 32 hex digits grouped
            // 8-4-4-4-12 plus four dashes, which is why every GUID column here allows 36.
            this.Property(t => t.ContactGuid)
                .HasMaxLength(36)
                .HasColumnName("CONTACTGUID");

            this.Property(t => t.ContactFirstName)
                .HasMaxLength(40)
                .HasColumnName("CONTACTFIRSTNAME");

            this.Property(t => t.ContactLastName)
                .HasMaxLength(80)
                .HasColumnName("CONTACTLASTNAME");

            this.Property(t => t.OwnerAccountGuid)
                .HasMaxLength(36)
                .HasColumnName("OWNERACCOUNTGUID");

            this.Property(t => t.LicenseTypeGuid)
                .HasMaxLength(36)
                .HasColumnName("LICENSETYPEGUID");

            this.Property(t => t.LicenseTypeName)
                .HasMaxLength(80)
                .HasColumnName("LICENSETYPENAME");

            this.Property(t => t.LicenseUsageGuid)
                .HasMaxLength(36)
                .HasColumnName("LICENSEUSAGEGUID");

            this.Property(t => t.LicenseUsageName)
                .HasMaxLength(80)
                .HasColumnName("LICENSEUSAGENAME");

            this.Property(t => t.GeographicScopeGuid)
                .HasMaxLength(36)
                .HasColumnName("GEOGRAPHICSCOPEGUID");

            this.Property(t => t.GeographicScopeName)
                .HasMaxLength(80)
                .HasColumnName("GEOGRAPHICSCOPENAME");

            this.Property(t => t.PlatformName)
                .HasMaxLength(80)
                .HasColumnName("PLATFORMNAME");

            this.Property(t => t.PermissionSetEntitlementGuid)
                .HasMaxLength(36)
                .HasColumnName("PERMISSIONSETENTITLEMENTGUID");

            this.Property(t => t.PermissionSetGuid)
                .HasMaxLength(36)
                .HasColumnName("PERMISSIONSETGUID");

            this.Property(t => t.PermissionSetName)
                .HasMaxLength(80)
                .HasColumnName("PERMISSIONSETNAME");

            this.Property(t => t.PermissionSetFamilyName)
                .HasMaxLength(80)
                .HasColumnName("PERMISSIONSETFAMILYNAME");

            // Marked optional, so the sequence column may hold null.
            this.Property(t => t.PermissionSetFamilySequence)
                .IsOptional()
                .HasColumnName("PERMISSIONSETFAMILYSEQUENCE");

            // The column name is shortened to PERMISSIONSETCAPABILITYSEQ while the property keeps
            // the full word. Only HasColumnName ties them together, so renaming the property alone
            // keeps the mapping intact.
            this.Property(t => t.PermissionSetCapabilitySequence)
                .IsOptional()
                .HasColumnName("PERMISSIONSETCAPABILITYSEQ");

            this.Property(t => t.OwnershipCertificateGuid)
                .HasMaxLength(36)
                .HasColumnName("OWNERSHIPCERTIFICATEGUID");

            this.Property(t => t.CampaignCode)
                .HasMaxLength(80)
                .HasColumnName("CAMPAIGNCODE");

            this.Property(t => t.ProductGuid)
                .HasMaxLength(36)
                .HasColumnName("PRODUCTGUID");

			this.Property(t => t.BoardUniqueId)
				.HasMaxLength(20)
				.HasColumnName("BOARDUNIQUEID");

			this.Property(t => t.ProductLineGuid)
				.HasMaxLength(36)
				.HasColumnName("PRODUCTLINEGUID");

			this.Property(t => t.SubscriptionGuid)
                .HasMaxLength(36)
                .HasColumnName("SUBSCRIPTIONGUID");

			// These date, count and flag properties have no required or length settings, so their
			// nullability comes from the property types.
			this.Property(t => t.DurationDays)
				.HasColumnName("DURATIONDAYS");

			this.Property(t => t.UserCount)
				.HasColumnName("USERCOUNT");

			this.Property(t => t.LicenseEnabled)
				.HasColumnName("LICENSEENABLED");

			this.Property(t => t.StartDate)
				.HasColumnName("STARTDATE");

			this.Property(t => t.EndDate)
				.HasColumnName("ENDDATE");

			this.Property(t => t.ExpiryDate)
				.HasColumnName("EXPIRYDATE");

            // These subscription fields use their own limits, 40 characters for the id and 100
            // each for status and result, rather than the 36 of the GUID columns.
            this.Property(t => t.ZuoraSubscriptionId)
                .HasMaxLength(40)
                .HasColumnName("ZUORASUBSCRIPTIONID");

            this.Property(t => t.ZuoraAutorenew)
                .HasColumnName("ZUORAAUTORENEW");

            this.Property(t => t.ZuoraStatus)
                .HasMaxLength(100)
                .HasColumnName("ZUORASTATUS");

            this.Property(t => t.ZuoraResult)
                .HasMaxLength(100)
                .HasColumnName("ZUORARESULT");

            // IsActive is mapped as required, as in the other Oracle configurations that carry an
            // active flag.
            this.Property(item => item.IsActive)
                .IsRequired()
                .HasColumnName("ISACTIVE");

            // LM_VLICENSE is looked up in the schema given to the constructor, so each instance
            // can point at a different schema.
            this.ToTable("LM_VLICENSE", schemaName);
        }
    }
}
