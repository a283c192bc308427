/*
 * Maps the License entity to the License table with the Entity Framework fluent API, on top of the
 * base named-entity mapping. The License alias points that name at the model class, because the
 * imported System.ComponentModel namespace also has a License type. Initialize runs the base setup
 * first, then fixes the key and each column. GetTableName hands the table name back to the base.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using LicenseManager.DataService.Models;
using License = LicenseManager.DataService.Models.License;

namespace LicenseManager.DataService.Mapping
{
    internal sealed class LicenseConfig : NamedEntityConfig<License>
    {
        protected override void Initialize()
        {
            base.Initialize();

            // SerialNumber becomes the primary key. Because EF keeps the last HasKey call, this
            // replaces any key the base configured in its Initialize.
            HasKey(t => t.SerialNumber);

            // IsRequired makes SerialNumber and IsActive non-nullable in the model.
            Property(t => t.SerialNumber).IsRequired().HasColumnName("SerialNumber");
            Property(t => t.IsActive).IsRequired().HasColumnName("IsActive");
            Property(t => t.ActivationCode).HasMaxLength(30).HasColumnName("ActivationCode");
            Property(t => t.ContactGuid).HasMaxLength(36).HasColumnName("ContactGUID");
            Property(t => t.OwnerAccountGuid).HasMaxLength(36).HasColumnName("OwnerAccountGUID");
            Property(t => t.LicenseTypeGuid).HasMaxLength(36).HasColumnName("LicenseTypeGUID");
            Property(t => t.LicenseUsageGuid).HasMaxLength(36).HasColumnName("LicenseUsageGUID");
            Property(t => t.GeographicScopeGuid).HasMaxLength(36).HasColumnName("GeographicScopeGUID");
            Property(t => t.PlatformName).HasMaxLength(80).HasColumnName("PlatformName");
            Property(t => t.PermissionSetEntitlementGuid).HasMaxLength(36).HasColumnName("PermissionSetEntitlementGUID");
            Property(t => t.PermissionSetGuid).HasMaxLength(36).HasColumnName("PermissionSetGUID");
			Property(t => t.OwnershipCertificateGuid).HasMaxLength(36).HasColumnName("OwnershipCertificateGUID");
	        Property(t => t.CampaignCode).HasMaxLength(80).HasColumnName("CampaignCode");
			Property(t => t.ProductGuid).HasMaxLength(36).HasColumnName("ProductGUID");
			Property(t => t.BoardUniqueId).HasMaxLength(20).HasColumnName("BoardUniqueId");
		    Property(t => t.ProductLineGuid).HasMaxLength(36).HasColumnName("ProductLineGUID");
		    Property(t => t.SubscriptionGuid).HasMaxLength(36).HasColumnName("SubscriptionGUID");
		    Property(t => t.DurationDays).HasColumnName("DurationDays");
            Property(t => t.UserCount).HasColumnName("UserCount");
            Property(t => t.LicenseEnabled).HasColumnName("LicenseEnabled");
            Property(t => t.StartDate).HasColumnName("StartDate");
            Property(t => t.EndDate).HasColumnName("EndDate");
            Property(t => t.ExpiryDate).HasColumnName("ExpiryDate");
            // PermissionSetName and SubscriptionStatus are left out of the mapping, so no column
            // is read or written for them. After a query they hold their default until other code
            // sets them.
            Ignore(v=> v.PermissionSetName);
            Ignore(v => v.SubscriptionStatus);
            // The Zuora fields carry their own length caps: 40 for the subscription id and 100
            // each for status and result.
            Property(t => t.ZuoraAutorenew).HasColumnName("ZuoraAutorenew");
            Property(t => t.ZuoraSubscriptionId).HasMaxLength(40).HasColumnName("ZuoraSubscriptionId");
            Property(t => t.ZuoraStatus).HasMaxLength(100).HasColumnName("ZuoraStatus");
            Property(t => t.ZuoraResult).HasMaxLength(100).HasColumnName("ZuoraResult");
        }

        protected override string GetTableName()
        {
            return "License";
        }
    }
}
