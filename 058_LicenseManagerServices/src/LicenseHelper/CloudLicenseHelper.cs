/*
 * Cloud implementation of ILicenseHelper. It checks that a license's type fits the kind of lease
 * being requested and supplies a cloud leased-license object, while folder synchronisation does
 * nothing and the feature check admits every request. Validate returns false with a user-facing
 * message at the first mismatch, and true with an empty message otherwise. DefaultGroupName and
 * the methods are virtual so derived helpers can replace them; DefaultGroupGuid is not virtual.
 */
using System;
using Melnotro.Sdk.DxpAppServer;
using LicenseManager.Contracts.Data;
using LicenseManager.Contracts.Messages;
using LicenseManager.Crypto;
using LicenseManager.DataService.Models;
using System.Collections.Generic;
using LicenseManager.Common;

namespace LicenseManager.Services.LicenseHelper
{
    using System.Linq;

    public class CloudLicenseHelper : ILicenseHelper
    {
        /// <summary>
        /// The same GUID string that the group helpers in Extensions use for the "All Users" entry
        /// they add.
        /// </summary>
        public string DefaultGroupGuid { get {  return "044927FF-D489-11E1-A429-385E32E0CE67"; } }

        public virtual string DefaultGroupName { get {  return "All Account Members";} }

        /// <summary>
        /// The checks depend on the lease kind. An on-demand lease rejects private-server and
        /// standalone license types, and a private-server lease rejects on-demand and standalone
        /// types. Any other lease kind passes as long as the license is non-null.
        /// </summary>
        public virtual bool Validate(LIC_License license, bool validateLeases, string leaseKind, out string message)
        {
            // Set first so that a successful result always comes back with an empty message.
            message = string.Empty;

            if (license == null)
            {
                message = "Unable to identify license.";
                return false;
            }

            if (Lic_Utils.IsLeaseKindOnDemand(leaseKind))
            {
                if (Lic_Utils.IsLicenseTypePrivateServer(license.LicenseTypeName))
                {
                    message = "Cannot activate a private server license from Melnotro Designer. Please activate this license from the private license server.";
                    return false;
                }
                if (Lic_Utils.IsLicenseTypeStandalone(license.LicenseTypeName))
                {
                    message = "A standalone license cannot be used on-demand. If you have lost your license file, please re-activate the license.";
                    return false;
                }
            }
            else if (Lic_Utils.IsLeaseKindPrivateServer(leaseKind))
            {
                if (Lic_Utils.IsLicenseTypeOnDemand(license.LicenseTypeName))
                {
                    message = "An on-demand license cannot be used through the private license server. Please use this license in Melnotro Designer.";
                    return false;
                }
                if (Lic_Utils.IsLicenseTypeStandalone(license.LicenseTypeName))
                {
                    message = "A standalone license cannot be activated by a private license server. Please use this license in Melnotro Designer.";
                    return false;
                }
            }
            else if (Lic_Utils.IsLeaseKindOnDemand(leaseKind))
            {
                if (Lic_Utils.IsLicenseTypeOnDemand(license.LicenseTypeName))
                {
                    message = "Cannot use an on-demand license as a standalone. Please use this license in Melnotro Designer.";
                    return false;
                }
                if (Lic_Utils.IsLicenseTypePrivateServer(license.LicenseTypeName))
                {
                    message = "Cannot activate a private server license from Melnotro Designer. Please activate this license from the private license server.";
                    return false;
                }
            }
            return true;
        }

        public virtual void SyncLicenseLeasesEncryption(string licenseId, IEnumerable<string> leaseIDsToDelete, IEnumerable<LIC_LicenseLeaseCertificate> leasesToUpdate, IDSUser user)
        {
            throw new NotImplementedException();
        }

        public virtual ICollection<LIC_LicenseLeaseCertificate> ValidateActiveLeases_ForLicense(License license, IEnumerable<LIC_LicenseLeaseCertificate> activeLeases, out string message)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Returns a new LeasedLicenseCloud on each call.
        /// </summary>
        public virtual LeasedLicense GetLeasedLicense()
        {
            return new LeasedLicenseCloud();
        }

        public virtual IDSLoginResult AuthorizeSystemUser(IDSClient idsClient)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Does nothing in the cloud helper; derived classes can override it.
        /// </summary>
        public virtual void SynchronizeLicensesFromFolder()
        {
        }

        /// <summary>
        /// Grants the feature whatever the request or session contains.
        /// </summary>
        public virtual bool HasLMFeature(SecurePortalMethodRequest input, IDSLoginResult sessionInfo)
        {
            return true;
        }
    }
}
