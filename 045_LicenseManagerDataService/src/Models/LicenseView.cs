namespace LicenseManager.DataService.Models
{
    using System;
    using System.Diagnostics.Contracts;
    using Contracts.Data;

    /// <summary>
    /// A restricted view for the client with selected fields, plus others over some relationships.
    /// </summary>
    public sealed class LicenseView : NamedEntity, IReadableEntity<LIC_License>
    {
        /// <summary>
        /// Unique license ID (GUID) (also known as License certificate ID). 
        /// </summary>
        public string ActivationCode { get; set; }

        /// <summary>
        /// Gets or sets license Purchaser contact identifier.
        /// </summary>
        public string ContactGuid { get; set; }

        /// <summary>
        /// Gets or sets purchaser First Name.
        /// </summary>
        public string ContactFirstName { get; set; }

        /// <summary>
        /// Gets or sets purchaser Last Name.
        /// </summary>
        public string ContactLastName { get; set; }

        /// <summary>
        /// Gets or sets license Publisher account identifier.
        /// </summary>
        public string OwnerAccountGuid { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether license is enabled. Also, enables profile.
        /// </summary>
        public int LicenseEnabled { get; set; }

        /// <summary>
        /// Gets or sets license type id. 
        /// Can be PERM (Permanent) or SUB (Subscription) (LIC_LicenseKind.LicenseKindName).
        /// </summary>
        public string LicenseTypeGuid { get; set; }

        /// <summary>
        /// Gets or sets license type name.
        /// </summary>
        public string LicenseTypeName { get; set; }
        
        /// <summary>
        /// Gets or sets license usage id.
        /// </summary>
        public string LicenseUsageGuid { get; set; }

        /// <summary>
        /// Gets or sets license usage name. Can be PCB or ECAD (LIC_LicenseUsage.UsageName)
        /// </summary>
        public string LicenseUsageName { get; set; }
        
        /// <summary>
        /// Gets or sets license geolocation restriction id.
        /// </summary>
        public string GeographicScopeGuid { get; set; }

        /// <summary>
        /// Gets or sets license geolocation restriction name.
        /// GeographicScopeName - can be NAFTA, EMOA, LAAM, APAC (GLOB_GeographicScope.GeographicScopeName)
        /// </summary>
        public string GeographicScopeName { get; set; }

        /// <summary>
        /// Gets or sets license platform whether it's Windows or any other.
        /// PlatformOS - can be WINDOWS, MAC (LIC_License.PlatformOS)
        /// </summary>
        public string PlatformName { get; set; }

        /// <summary>
        /// Gets or sets guid of the legacy version of the permission set.
        /// </summary>
        public string PermissionSetEntitlementGuid { get; set; }

        /// <summary>
        /// Gets or sets permission set id associated with this license.
        /// </summary>
        public string PermissionSetGuid { get; set; }

        /// <summary>
        /// Gets or sets permission set name.
        /// </summary>
        public string PermissionSetName { get; set; }

        /// <summary>
        /// Gets or sets a family name.
        /// </summary>
        public string PermissionSetFamilyName { get; set; }

        /// <summary>
        /// Gets or sets a sequence for grouping of permissions sets.
        /// </summary>
        public int? PermissionSetFamilySequence { get; set; }

        /// <summary>
        /// Gets or sets a sequence for ordering of permissions sets.
        /// </summary>
        public int? PermissionSetCapabilitySequence { get; set; }

        /// <summary>
        /// Gets or sets license validity period start date.
        /// </summary>
        public DateTime? StartDate { get; set; }
        
        /// <summary>
        /// Gets or sets license validity period end date.
        /// </summary>
        public DateTime? EndDate { get; set; }
        
        /// <summary>
        /// Gets or sets license date of right to upgrade (support) contract expiration.
        /// </summary>
        public DateTime? ExpiryDate { get; set; }

        /// <summary>
        /// Gets or sets licensed user seat count.
        /// </summary>
        public int? UserCount { get; set; }

        /// <summary>
        /// Gets or sets license validity period duration for SUB licenses.
        /// </summary>
        public int? DurationDays { get; set; }

        /// <summary>
        /// Gets or sets certificate and proof of ownership.
        /// </summary>
        public string OwnershipCertificateGuid { get; set; }
        
        /// <summary>
        /// Gets or sets campaign code.
        /// </summary>
        public string CampaignCode { get; set; }
        
        /// <summary>
        /// Gets or sets reference to Profile.
        /// </summary>
        public string ProductGuid { get; set; }
        
        /// <summary>
        /// Gets or sets board unique ID for PCB-based licenses..
        /// </summary>
        public string BoardUniqueId { get; set; }

        /// <summary>
        /// Gets or sets license serial number.
        /// </summary>
        public int SerialNumber { get; set; }

        /// <summary>
        /// Gets or sets product line reference.
        /// </summary>
        public string ProductLineGuid { get; set; }

        /// <summary>
        /// Gets or sets license subscription reference.
        /// </summary>
        public string SubscriptionGuid { get; set; }

        /// <summary>
        /// Gets or sets Zuora subscription number.
        /// </summary>
        public string ZuoraSubscriptionId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the Zuora subscription will be automatically renewed..
        /// </summary>
        public int ZuoraAutorenew { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether Is license active.
        /// </summary>
        public int IsActive { get; set; }

        /// <summary>
        /// Gets or sets the Zuora subscription status.
        /// </summary>
        public string ZuoraStatus { get; set; }

        /// <summary>
        /// Gets or sets the Zuora subscription result.
        /// </summary>
        public string ZuoraResult { get; set; }

        /// <summary>
        /// Converts view entity to server model.
        /// </summary>
        /// <param name="model">Server model that needs to be filled up from view.</param>
        public void CopyToModel(LIC_License model)
        {
            // Copy from base
            base.CopyToModel(model);

            // Name becomes the Autoname. An empty Name or the value "Auto" is replaced by a
            // generated name at the end of this method.
            model.Autoname = Name;
            model.ActivationCode = this.ActivationCode;
            // Unlike the other views, any nonzero value counts as active here, not just 1.
            model.IsActive = this.IsActive != 0;
            model.ContactGuid = this.ContactGuid;
            model.ContactFirstName = this.ContactFirstName;
            model.ContactLastName = this.ContactLastName;
            model.LicenseKindGuid = this.LicenseTypeGuid;
            model.LicenseTypeName = this.LicenseTypeName;
            model.LicenseUsageGuid = this.LicenseUsageGuid;
            model.LicenseUsageName = this.LicenseUsageName;
            model.GeographicScopeGuid = this.GeographicScopeGuid;
            model.GeographicScopeName = this.GeographicScopeName;
            model.PlatformOS = this.PlatformName;
            model.PermissionSetGuid = this.PermissionSetGuid;
            model.PermissionSetName = this.PermissionSetName;
            model.PermissionSetFamilyName = this.PermissionSetFamilyName;
            // A null or zero family sequence is stored as 10. For example, both null and 0 become
            // 10, while 3 stays 3.
            model.PermissionSetFamilySequence = this.PermissionSetFamilySequence ?? 0;
            if (model.PermissionSetFamilySequence == 0)
            {
                model.PermissionSetFamilySequence = 10;
            }

            // A null capability sequence becomes 0. There is no default substitution here, unlike
            // the family sequence.
            model.PermissionSetCapabilitySequence = this.PermissionSetCapabilitySequence ?? 0;
            model.Summer08PermissionSetEntitlementGuid = this.PermissionSetEntitlementGuid;
            model.OwnerAccountGuid = this.OwnerAccountGuid;
            model.OwnershipCertificateGuid = this.OwnershipCertificateGuid;
            model.BoardUniqueId = this.BoardUniqueId;
            model.CampaignCode = this.CampaignCode;
            // A null UserCount or DurationDays is stored as 0.
            model.UserCount = this.UserCount ?? 0;
            model.DurationDays = this.DurationDays ?? 0;
            model.StartDate = this.StartDate;
            model.EndDate = this.EndDate;
            model.RightToUpgradeExpiryDate = this.ExpiryDate;
            model.SerialNumber = this.SerialNumber;
            model.SubscriptionGuid = this.SubscriptionGuid;
            model.ProductLineGuid = this.ProductLineGuid;
            model.ProductId = this.ProductGuid;
            model.ZuoraSubscriptionId = this.ZuoraSubscriptionId;
            // Auto-renew is true only when ZuoraAutorenew equals exactly 1.
            model.ZuoraAutoRenew = this.ZuoraAutorenew == 1;
            model.ZuoraStatus = this.ZuoraStatus;
            model.ZuoraResult = this.ZuoraResult;

            // Generate license name if it is not set.
            if (string.IsNullOrEmpty(model.Autoname) || string.Compare(model.Autoname, "Auto", StringComparison.OrdinalIgnoreCase) == 0)
            {
                // The generated name zero-pads the serial to eight digits, so serial 1234 gives
                // "SN-00001234". This runs after SerialNumber is copied, and it must stay that
                // way.
                model.Autoname = string.Format("SN-{0:D8}", model.SerialNumber);
            }
        }
    }
}
