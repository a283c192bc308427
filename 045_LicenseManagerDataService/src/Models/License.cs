/*
 * Holds a license record for the data service and converts it to and from the LIC_License data
 * model; LIC_ZuoraLicense supplies a partial update. GenerateFromPropertySet builds a new license
 * from a decrypted leased-license property set and fills the related entities with defaults. It
 * then runs Init to stamp the user onto the license and those entities. Validate goes the other
 * way: it decrypts EncryptedData through an ICryptoService and checks that the stored fields, and
 * optionally each live lease, still match the signed values. LeaseCertificate supplies the
 * per-lease decoding and field checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using LicenseManager.Contracts;
using LicenseManager.Contracts.Data;
using LicenseManager.Crypto;

using Melnotro.Sdk.DxpAppServer;
using System.Globalization;
using Utils = LicenseManager.Contracts.Utils;

namespace LicenseManager.DataService.Models
{
    public class License : NamedEntity, IWritableEntity<LIC_ZuoraLicense>, IReadableEntity<LIC_License>, IWritableEntity<LIC_License>
    {
        public string ActivationCode { get; set; }
        public string ContactGuid { get; set; }
        public string OwnerAccountGuid { get; set; }
        public int IsActive { get; set; }
        public int LicenseEnabled { get; set; }
        public string LicenseTypeGuid { get; set; }
        public string LicenseUsageGuid { get; set; }
        public string GeographicScopeGuid { get; set; }

        public string PlatformName { get; set; }
        public string PermissionSetEntitlementGuid { get; set; }
        public string PermissionSetGuid { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public DateTime ExpiryDate { get; set; }
        public int? UserCount { get; set; }
        public int? DurationDays { get; set; }
        public string OwnershipCertificateGuid { get; set; }
        public string CampaignCode { get; set; }
        public string ProductGuid { get; set; }
        public string BoardUniqueId { get; set; }
        public int SerialNumber { get; set; }
        public string ProductLineGuid { get; set; }
        public string SubscriptionGuid { get; set; }
        public string PermissionSetName { get; set; }
        public int PermissionSetCapabilitySequence { get; set; }
        public string PermissionSetFamilyGuid { get; set; }
        public string EncryptedData { get; set; }
        public string ZuoraSubscriptionId { get; set; }
        public int ZuoraAutorenew { get; set; }
        public string ZuoraStatus { get; set; }
        public string ZuoraResult { get; set; }

        /// <summary>
        /// Compares today's local date with ExpiryDate. A past ExpiryDate gives Expired, an exact
        /// match gives Today, and anything else gives the short date. DateTime.Now.Date is
        /// midnight, so Today needs an ExpiryDate at midnight; a later time on the same day
        /// compares greater and shows as a date.
        /// </summary>
        public string SubscriptionStatus
        {
            get
            {
                switch(DateTime.Now.Date.CompareTo(ExpiryDate))
                {
                    case 1:
                        return "Expired";
                    case 0:
                        return "Today";
                }
                return ExpiryDate.ToShortDateString();
            }
        }

        /// <summary>
        /// Related entities set when the license is built or loaded. Init needs LicenseUsage,
        /// GeographicScope, PermissionSetFamily and LicenseType to be non-null because it stamps
        /// the user on each.
        /// </summary>
        public virtual LicenseUsage LicenseUsage { get; set; }
        public virtual GeographicScope GeographicScope { get; set; }
        public virtual PermissionSetFamily PermissionSetFamily { get; set; }
        public virtual LicenseType LicenseType { get; set; }
        public virtual PermissionSet PermissionSet { get; set; }
        public virtual ProductLine ProductLine { get; set; }

        /// <summary>
        /// Validate looks up leases here by Id and, with completeLeases, appends missing ones, so
        /// this must be non-null when active leases are checked.
        /// </summary>
        public virtual ICollection<LeaseCertificate> Leases { get; set; }

        /// <summary>
        /// Both implicit conversions copy field by field through CopyFromModel and CopyToModel and
        /// produce a new object each time. Changes to the result do not flow back to the source.
        /// </summary>
        public static implicit operator License(LIC_License license)
        {
            var result = new License();
            result.CopyFromModel(license);
            return result;
        }

        public static implicit operator LIC_License(License license)
        {
            var result = new LIC_License();
            license.CopyToModel(result);
            return result;
        }

        /// <summary>
        /// Builds a new license for the given user from the Common section of a decrypted
        /// leased-license property set. Related entities get fixed defaults: Commercial usage,
        /// Single Site scope, a Default family with a new upper-case GUID, and an empty license
        /// type. The product line uses the product-line GUID as both Id and Name. A missing key
        /// throws KeyNotFoundException.
        /// </summary>
        public static License GenerateFromPropertySet(Dictionary<string, Dictionary<string, string>> propertySet, IDSUser user)
        {
            var productName = propertySet[LeasedLicense.CommonSection][LeasedLicense.CommonProductName];
            var license = new License
            {
                IsActive = 1,
                LicenseEnabled = 1,
                Id = propertySet[LeasedLicense.CommonSection][LeasedLicense.CommonLicenseGuid],
                ActivationCode = propertySet[LeasedLicense.CommonSection][LeasedLicense.CommonActivationCode],
                SerialNumber = int.Parse(propertySet[LeasedLicense.CommonSection][LeasedLicense.CommonSerialNumberSection]),
                Name = "SN-" + propertySet[LeasedLicense.CommonSection][LeasedLicense.CommonSerialNumberSection],
                PermissionSetName = productName,
                PermissionSetGuid = string.Empty,
                PermissionSetCapabilitySequence = 0,
                ProductLineGuid = propertySet[LeasedLicense.CommonSection][LeasedLicense.CommonProductLineGuid],
                ProductLine = new ProductLine
                {
                    Name = propertySet[LeasedLicense.CommonSection][LeasedLicense.CommonProductLineGuid],
                    Id = propertySet[LeasedLicense.CommonSection][LeasedLicense.CommonProductLineGuid]
                },
                LicenseUsage = new LicenseUsage { Name = "Commercial" },
                GeographicScope = new GeographicScope { Name = "Single Site" },
                PermissionSetFamily = new PermissionSetFamily { Id = Guid.NewGuid().ToString().ToUpper(), Name = "Default" },
                LicenseType = new LicenseType(),
                ProductGuid = string.Empty,
                SubscriptionGuid = string.Empty,
                UserCount = int.Parse(propertySet[LeasedLicense.CommonSection][LeasedLicense.CommonUserCountSection]),
                DurationDays = 0,
                StartDate = DateTime.UtcNow
                
        };

            // The lease expiry is an OLE Automation date number parsed with the invariant culture,
            // so a '.' decimal separator is expected whatever the server culture. The infinite
            // sentinel leaves EndDate null; otherwise an end date already past in UTC throws.
            var leasingDate = propertySet[LeasedLicense.CommonSection][LeasedLicense.CommonLeaseExpiryTime];
            if (leasingDate != LeasedLicense.InifinteExpiryDate)
            {
                license.EndDate = DateTime.FromOADate(Convert.ToDouble(leasingDate, CultureInfo.InvariantCulture));

                if (license.EndDate < DateTime.UtcNow)
                {
                    throw new Exception("License is expired!");
                }
            }
            // The right-to-upgrade value is parsed the same way but with no sentinel check.
            license.ExpiryDate = DateTime.FromOADate(Convert.ToDouble(propertySet[LeasedLicense.CommonSection][LeasedLicense.CommonRightToUpgradeExpiryDate], CultureInfo.InvariantCulture));
            license.CampaignCode = string.Empty;
            license.ContactGuid = user.UserId;
            license.OwnershipCertificateGuid = string.Empty;
            license.PermissionSetEntitlementGuid = string.Empty;
            license.BoardUniqueId = propertySet[LeasedLicense.CommonSection][LeasedLicense.CommonBoardUniqueId];
            license.PlatformName = string.Empty;

            // Init is the override below, which calls the base Init and then Init(user, null).
            // That second step renames the license type to On-Demand, sets the owner account and
            // contact from the user, and sets EncryptedData to an empty string.
            license.Init(user);

            return license;
        }

        /// <summary>
        /// Checks this license against the signed data in EncryptedData, which holds the license
        /// payload and, after an optional '|', an encrypted lease bundle. It returns false unless
        /// user count, Id and activation code match, and the upgrade expiry matches unless it is 0.
        /// The product line must also match unless ProductLineGuid equals
        /// LeasedLicense.VaultProductLineGuid, and EndDate must not be after a finite lease expiry.
        /// Only then, if validateActiveLeases is set and a bundle exists, are the leases checked.
        /// </summary>
        public bool Validate(ICryptoService cryptoService, bool validateActiveLeases, bool completeLeases = false)
        {
            var parts = EncryptedData.Split('|');
            var leasedLicense = new LeasedLicense
            {
                EncryptedData = parts[0]
            };
            var licenseProps = leasedLicense.GetPropertySet(cryptoService);

            // A payload without a Common section or a serial-number key is rejected outright.
            // Every other key is read directly and throws if missing.
            if (licenseProps.ContainsKey(LeasedLicense.CommonSection) &&
                licenseProps[LeasedLicense.CommonSection].ContainsKey(LeasedLicense.CommonSerialNumberSection))
            {
                if (this.UserCount == int.Parse(licenseProps[LeasedLicense.CommonSection][LeasedLicense.CommonUserCountSection]) &&
                    this.Id == licenseProps[LeasedLicense.CommonSection][LeasedLicense.CommonLicenseGuid] &&
                    this.ActivationCode == licenseProps[LeasedLicense.CommonSection][LeasedLicense.CommonActivationCode])
                {
                    if (licenseProps[LeasedLicense.CommonSection][LeasedLicense.CommonRightToUpgradeExpiryDate] != "0")
                    {
                        if (this.ExpiryDate != DateTime.FromOADate(Convert.ToDouble(licenseProps[LeasedLicense.CommonSection][LeasedLicense.CommonRightToUpgradeExpiryDate], CultureInfo.InvariantCulture)))
                        {
                            return false;
                        }
                    }
                    if (this.ProductLineGuid != LeasedLicense.VaultProductLineGuid && this.ProductLineGuid != licenseProps[LeasedLicense.CommonSection][LeasedLicense.CommonProductLineGuid])
                    {
                        return false;
                    }
                    var leaseExpiryDate = licenseProps[LeasedLicense.CommonSection][LeasedLicense.CommonLeaseExpiryTime];
                    // With a finite lease expiry, a null EndDate fails this test because a lifted
                    // comparison with null yields false, so the license is rejected.
                    if (leaseExpiryDate != LeasedLicense.InifinteExpiryDate && !(this.EndDate <= DateTime.FromOADate(Convert.ToDouble(leaseExpiryDate, CultureInfo.InvariantCulture))))
                    {
                        return false;
                    }
                    if (validateActiveLeases && parts.Count() > 1)
                    {
                        // The second part is decrypted on its own. Each entry in its Leases
                        // section carries a Base64 lease payload, which LeaseCertificate decodes.
                        licenseProps = LeasedLicense.GetPropertySet(cryptoService.DecryptLeaseCertificate(parts[1]));
                        foreach (var lease in licenseProps[LeasedLicense.LeasesSection])
                        {
                            var encryptedLease = new LeaseCertificate();
                            encryptedLease.SetEncryptedData(lease.Value);
                            var leaseProps = encryptedLease.GetPropertySet();

                            // A lease payload without a Common section is skipped when
                            // completeLeases is set and fails validation otherwise.
                            if (!leaseProps.ContainsKey(LeaseCertificate.CommonSection))
                            {
                                if (completeLeases)
                                {
                                    continue;
                                }
                                else
                                {
                                    return false;
                                }
                            }

                            // ExpiryTime is a tick count. A lease is live when it expires after
                            // the current UTC time or has 0 for no expiry. Only live leases whose
                            // ReturnedTime is 0 are matched and validated; expired and returned
                            // leases are ignored.
                            var expiryDate = new DateTime(long.Parse(leaseProps[LeaseCertificate.CommonSection][LeaseCertificate.ExpiryTimeSection]));
                            if (expiryDate > DateTime.UtcNow || leaseProps[LeaseCertificate.CommonSection][LeaseCertificate.ExpiryTimeSection] == "0")
                            {
                                if (leaseProps[LeaseCertificate.CommonSection][LeaseCertificate.ReturnedTimeSection] == "0")
                                {
                                    // A live lease must already be in Leases by Id. With
                                    // completeLeases, a missing one is created from its properties
                                    // and added to the collection during validation; otherwise the
                                    // license fails.
                                    var activeLease = this.Leases.FirstOrDefault(l => l.Id == leaseProps[LeaseCertificate.CommonSection][LeaseCertificate.GuidSection]);
                                    if (activeLease == null)
                                    {
                                        if (completeLeases)
                                        {
                                            activeLease = LeaseCertificate.GenerateFromPropertySet(leaseProps);
                                            this.Leases.Add(activeLease);
                                        }
                                        else
                                        {
                                            return false;
                                        }
                                    }
                                    // Attaches the payload so that LeaseCertificate.Validate
                                    // compares the stored lease fields against this same signed
                                    // data.
                                    activeLease.SetEncryptedData(lease.Value);
                                    if (!activeLease.Validate())
                                    {
                                        return false;
                                    }
                                }
                            }
                        }
                    }
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Stamps the user as creator and modifier of the license and its related entities, and
        /// copies the family's Id into PermissionSetFamilyGuid. Empty scope and usage names fall
        /// back to Single Site and Commercial, while the license type is always renamed On-Demand.
        /// The cast to object makes the null test a reference comparison that bypasses any ==
        /// overload on LeasedLicense.
        /// </summary>
        public void Init(IDSUser user, LeasedLicense leasedLicense)
        {
            this.PermissionSetFamily.CreatedBy = user.UserId;
            this.PermissionSetFamily.LastModifiedBy = user.UserId;
            this.PermissionSetFamilyGuid = this.PermissionSetFamily.Id;

            this.CreatedBy = user.UserId;
            this.LastModifiedBy = user.UserId;

            this.LicenseType.CreatedBy = user.UserId;
            this.LicenseType.LastModifiedBy = user.UserId;
            this.LicenseType.Name = "On-Demand";

            this.GeographicScope.CreatedBy = user.UserId;
            this.GeographicScope.LastModifiedBy = user.UserId;
            this.GeographicScope.Name = string.IsNullOrEmpty(this.GeographicScope.Name) ? "Single Site" : this.GeographicScope.Name;

            this.LicenseUsage.CreatedBy = user.UserId;
            this.LicenseUsage.LastModifiedBy = user.UserId;
            this.LicenseUsage.Name = string.IsNullOrEmpty(this.LicenseUsage.Name) ? "Commercial" : this.LicenseUsage.Name;

            this.OwnerAccountGuid = user.AccountId;
            this.ContactGuid = user.UserId;
            this.EncryptedData = (object)leasedLicense == null ? string.Empty : leasedLicense.EncryptedData;
        }

        /// <summary>
        /// Runs the base initialisation first, then the overload above with no leased license,
        /// which leaves EncryptedData empty.
        /// </summary>
        public override void Init(IDSUser user)
        {
            base.Init(user);

            this.Init(user, null);
        }

        /// <summary>
        /// Partial update: each Zuora field is copied only when its Changed flag is set, so
        /// unflagged fields keep their current values. The auto-renew boolean becomes 1 or 0.
        /// </summary>
        public void CopyFromModel(LIC_ZuoraLicense model)
        {
            base.CopyFromModel(model);

            if (model.License.ZuoraSubscriptionIdChanged)
            {
                this.ZuoraSubscriptionId = model.License.ZuoraSubscriptionId;
            }

            if (model.License.ZuoraAutoRenewChanged)
            {
                this.ZuoraAutorenew = model.License.ZuoraAutoRenew ? 1 : 0;
            }

            if (model.License.ZuoraStatusChanged)
            {
                this.ZuoraStatus = model.License.ZuoraStatus;
            }

            if (model.License.ZuoraResultChanged)
            {
                this.ZuoraResult = model.License.ZuoraResult;
            }
        }

        /// <summary>
        /// Rebuilds every related entity on each call. An empty usage or scope GUID is replaced by
        /// Utils.CreateGuid(), and the family and license type always get new Ids, so those Ids
        /// differ between two loads of the same record.
        /// </summary>
        public void CopyFromModel(LIC_License model)
        {
            base.CopyFromModel(model);
            this.ActivationCode = model.ActivationCode;
            this.BoardUniqueId = model.BoardUniqueId;
            this.CampaignCode = model.CampaignCode;
            this.ContactGuid = model.ContactGuid;
            this.CreatedAt = ((PRT_DBObject)model).CreatedAt;
            this.CreatedBy = ((PRT_DBObject)model).CreatedBy;
            this.DurationDays = model.DurationDays;
            this.EndDate = model.EndDate;
            // A null right-to-upgrade date becomes the current local time, and CopyToModel later
            // writes that value back rather than null.
            this.ExpiryDate = model.RightToUpgradeExpiryDate ?? DateTime.Now;
            this.GeographicScopeGuid = model.GeographicScopeGuid;
            this.Id = ((PRT_Object)model).Id;
            this.IsActive = model.IsActive ? 1 : 0;
            this.LastModifiedAt = ((PRT_Object)model).LastModifiedAt;
            this.LastModifiedBy = ((PRT_DBObject)model).LastModifiedBy;
            this.LicenseEnabled = model.LicenseEnabled ? 1 : 0;
            this.LicenseTypeGuid = model.LicenseKindGuid;
            this.LicenseUsageGuid = model.LicenseUsageGuid;
            this.Name = model.Autoname;
            this.OwnerAccountGuid = model.OwnerAccountGuid;
            this.OwnershipCertificateGuid = model.OwnershipCertificateGuid;
            this.PermissionSetEntitlementGuid = model.Summer08PermissionSetEntitlementGuid;
            this.PermissionSetGuid = model.PermissionSetGuid;
            this.PlatformName = model.PlatformOS;
            this.ProductGuid = model.ProductId;
            this.ProductLineGuid = model.ProductLineGuid;
            this.SerialNumber = model.SerialNumber;
            this.StartDate = model.StartDate;
            this.SubscriptionGuid = model.SubscriptionGuid;
            this.UserCount = model.UserCount;
            this.PermissionSetName = model.PermissionSetName;
            this.PermissionSetCapabilitySequence = model.PermissionSetCapabilitySequence;
            this.LicenseUsage = new LicenseUsage
            {
                Id = model.LicenseUsageGuid == string.Empty ? Utils.CreateGuid() : model.LicenseUsageGuid,
                Name = model.LicenseUsageName
            };
            this.GeographicScope = new GeographicScope
            {
                Id = model.GeographicScopeGuid == string.Empty ? Utils.CreateGuid() : model.GeographicScopeGuid,
                Name = model.GeographicScopeName
            };
            this.PermissionSetFamily = new PermissionSetFamily
            {
                Id = Utils.CreateGuid(),
                Name = model.PermissionSetFamilyName,
                Sequence = model.PermissionSetFamilySequence == 0 ? 10 : model.PermissionSetFamilySequence,
                ProductLineGuid = model.ProductLineGuid
            };
            this.LicenseType = new LicenseType
            {
                Id = Utils.CreateGuid(),
                Name = model.LicenseTypeName
            };
        }

        /// <summary>
        /// Writes the fields back to the model. Null DurationDays and UserCount are written as 0,
        /// and only the flag value 1 is written as true.
        /// </summary>
        public void CopyToModel(LIC_License model)
        {
            base.CopyToModel(model);

            model.ActivationCode = this.ActivationCode;
            model.BoardUniqueId = this.BoardUniqueId;
            model.CampaignCode = this.CampaignCode;
            model.ContactGuid = this.ContactGuid;
            ((PRT_DBObject)model).CreatedAt = this.CreatedAt;
            ((PRT_DBObject)model).CreatedBy = this.CreatedBy;
            model.DurationDays = this.DurationDays ?? 0;
            model.EndDate = this.EndDate;
            model.GeographicScopeGuid = this.GeographicScopeGuid;
            ((PRT_Object)model).Id = this.Id;
            model.IsActive = this.IsActive == 1;
            ((PRT_Object)model).LastModifiedAt = this.LastModifiedAt;
            ((PRT_DBObject)model).LastModifiedBy = this.LastModifiedBy;
            model.LicenseEnabled = this.LicenseEnabled == 1;
            model.LicenseKindGuid = this.LicenseTypeGuid;
            model.LicenseUsageGuid = this.LicenseUsageGuid;
            model.LicenseUsageName = this.Name;
            model.OwnerAccountGuid = this.OwnerAccountGuid;
            model.OwnershipCertificateGuid = this.OwnershipCertificateGuid;
            model.Summer08PermissionSetEntitlementGuid = this.PermissionSetEntitlementGuid;
            model.PermissionSetGuid = this.PermissionSetGuid;
            model.PlatformOS = this.PlatformName;
            model.ProductId = this.ProductGuid;
            model.ProductLineGuid = this.ProductLineGuid;
            model.SerialNumber = this.SerialNumber;
            model.StartDate = this.StartDate;
            model.SubscriptionGuid = this.SubscriptionGuid;
            model.UserCount = this.UserCount ?? 0;
            model.RightToUpgradeExpiryDate = this.ExpiryDate;
            model.Autoname = this.Name;
            // PermissionSetName falls back to the linked PermissionSet's name, then to an empty
            // string, when its own value is empty.
            model.PermissionSetName = string.IsNullOrEmpty(PermissionSetName) ? (this.PermissionSet == null ? string.Empty : this.PermissionSet.Name) : PermissionSetName;
        }
    }
}
