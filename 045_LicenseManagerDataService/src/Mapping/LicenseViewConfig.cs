/*
 * Maps LicenseView onto the vLicense view, which repeats the License table's columns and adds
 * display names for the contact, license type, usage, geographic scope and permission set. Besides
 * the Initialize and GetTableName overrides, it changes how property names translate to SQL
 * fields. It also exposes a filtered select through ICanBeFiltered. Both of these rely on helpers
 * in the base configuration.
 */
using System.ComponentModel.DataAnnotations.Schema;
using LicenseManager.DataService.Models;


namespace LicenseManager.DataService.Mapping
{
	internal sealed class LicenseViewConfig : NamedEntityConfig<LicenseView>, ICanBeFiltered<LicenseView>
	{
		protected override void Initialize()
		{
			base.Initialize();

			// Keyed on SerialNumber like the License table, so view rows are matched to entities
			// by serial number.
			HasKey(t => t.SerialNumber);

			Property(t => t.SerialNumber).IsRequired().HasColumnName("SerialNumber");
			Property(t => t.IsActive).IsRequired().HasColumnName("IsActive");
			Property(t => t.ActivationCode).HasMaxLength(30).HasColumnName("ActivationCode");
			Property(t => t.ContactGuid).HasMaxLength(36).HasColumnName("ContactGUID");
			// The contact name columns differ in width: 40 characters for the first name and 80
			// for the last.
			Property(t => t.ContactFirstName).HasMaxLength(40).HasColumnName("ContactFirstName");
			Property(t => t.ContactLastName).HasMaxLength(80).HasColumnName("ContactLastName");
			Property(t => t.OwnerAccountGuid).HasMaxLength(36).HasColumnName("OwnerAccountGUID");
			Property(t => t.LicenseTypeGuid).HasMaxLength(36).HasColumnName("LicenseTypeGUID");
			Property(t => t.LicenseTypeName).HasMaxLength(80).HasColumnName("LicenseTypeName");
			Property(t => t.LicenseUsageGuid).HasMaxLength(36).HasColumnName("LicenseUsageGUID");
			Property(t => t.LicenseUsageName).HasMaxLength(80).HasColumnName("LicenseUsageName");
			Property(t => t.GeographicScopeGuid).HasMaxLength(36).HasColumnName("GeographicScopeGUID");
			Property(t => t.GeographicScopeName).HasMaxLength(80).HasColumnName("GeographicScopeName");
			Property(t => t.PlatformName).HasMaxLength(80).HasColumnName("PlatformName");
			Property(t => t.PermissionSetEntitlementGuid).HasMaxLength(36).HasColumnName("PermissionSetEntitlementGUID");
			Property(t => t.PermissionSetGuid).HasMaxLength(36).HasColumnName("PermissionSetGUID");
			Property(t => t.PermissionSetName).HasMaxLength(80).HasColumnName("PermissionSetName");
			Property(t => t.PermissionSetFamilyName).HasMaxLength(80).HasColumnName("PermissionSetFamilyName");
			// IsOptional lets both sequence columns hold NULL, so rows without them still load.
			Property(t => t.PermissionSetFamilySequence).IsOptional().HasColumnName("PermissionSetFamilySequence");
			Property(t => t.PermissionSetCapabilitySequence).IsOptional().HasColumnName("PermissionSetCapabilitySequence");
			Property(t => t.OwnershipCertificateGuid).HasMaxLength(36).HasColumnName("OwnershipCertificateGUID");
			Property(t => t.CampaignCode).HasMaxLength(80).HasColumnName("CampaignCode");
			Property(t => t.ProductGuid).HasMaxLength(36).HasColumnName("ProductGUID");
			Property(t => t.BoardUniqueId).HasMaxLength(20).HasColumnName("BoardUniqueId");
			Property(t => t.ProductLineGuid).HasMaxLength(36).HasColumnName("ProductLineGUID");
			Property(t => t.SubscriptionGuid).HasMaxLength(36).HasColumnName("SubscriptionGUID");
			// DurationDays, UserCount and the date columns carry no length cap, matching the table
			// mapping.
			Property(t => t.DurationDays).HasColumnName("DurationDays");
			Property(t => t.UserCount).HasColumnName("UserCount");
			Property(t => t.LicenseEnabled).HasColumnName("LicenseEnabled");
			Property(t => t.StartDate).HasColumnName("StartDate");
			Property(t => t.EndDate).HasColumnName("EndDate");
			Property(t => t.ExpiryDate).HasColumnName("ExpiryDate");

			Property(t => t.ZuoraSubscriptionId).HasMaxLength(40).HasColumnName("ZuoraSubscriptionId");
			Property(t => t.ZuoraAutorenew).HasColumnName("ZuoraAutorenew");
			Property(t => t.ZuoraStatus).HasMaxLength(100).HasColumnName("ZuoraStatus");
			Property(t => t.ZuoraResult).HasMaxLength(100).HasColumnName("ZuoraResult");


        }

		protected override string GetTableName()
		{
			return "vLicense";
		}


		/// <summary>
		/// Returns null instead of a field name for ZuoraAutorenew and LicenseEnabled. Every other
		/// property name goes to the base translation unchanged, so ZuoraStatus, for example, gets
		/// whatever field the base maps it to.
		/// </summary>
		protected override string PropertyNameToSqlField(string propertyName)
		{
			switch (propertyName)
			{
				case nameof(LicenseView.ZuoraAutorenew):
				case nameof(LicenseView.LicenseEnabled):				
					return null;
				default:
					return base.PropertyNameToSqlField(propertyName);
			}
		}

		/// <summary>
		/// Satisfies ICanBeFiltered by passing the given expression straight to the base
		/// SelectCommand and returning the string it builds.
		/// </summary>
		public string WithWhere(string expr)
		{
			return SelectCommand(expr);
		}

	}
}
