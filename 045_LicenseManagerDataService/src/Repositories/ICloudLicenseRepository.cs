/*
 * Contract for a license source opened with a login and password. It lists and leases licenses and
 * reads the active leases for a list of license ids. It also lists product lines, geographic
 * scopes, license types and usages.
 */
using System.Collections.Generic;
using LicenseManager.Contracts.Data;
using LicenseManager.Crypto;
using LicenseManager.DataService.Models;

namespace LicenseManager.DataService.Repositories
{
    public interface ICloudLicenseRepository
    {
        IList<License> FindAvailableLicenses();
        IList<License> FindLicensesByIdList(IList<string> licensesIds);

        IList<LIC_LicenseLeaseCertificate> GetActiveLeasesFromCloudLicenses(IList<string> licenseIdList);

        /// <summary>
        /// Credentials arrive as plain strings; nothing in the interface forces Init to be called
        /// before the other members.
        /// </summary>
        void Init(string cloudLogin, string cloudPassword);

        LeasedLicense LeaseLicense(string licenseId);
        
        IList<ProductLine> FindAllProductLines();

        IList<GeographicScope> FindAllGeographicScopes();

        IList<LicenseType> FindAllLicenseTypes();

        IList<LicenseUsage> FindAllLicenseUsages();

    }
}
