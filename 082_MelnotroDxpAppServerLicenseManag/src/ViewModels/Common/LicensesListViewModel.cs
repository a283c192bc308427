/*
 * Builds the sorted license list for the current user's organisation. It requests licenses with
 * the session handle and the user's OrganizationID, maps each to a LicenseModel with GUID, name,
 * activation code and permission set name, then orders by name. Any null or empty result yields an
 * empty, non-null list.
 */
using System.Collections.Generic;
using System.Linq;

using Melnotro.DxpAppServer.LicenseManagerUI.Models.License;
using Melnotro.Sdk.DxpAppServer.Web;

using LicenseManager.Contracts;
using LicenseManager.Contracts.Messages;

namespace Melnotro.DxpAppServer.LicenseManagerUI.ViewModels.Common
{
    public class LicensesListViewModel
    {
        public List<LicenseModel> Licenses { get; set; }

        public static LicensesListViewModel Create(ILicenseManagementService licenseManagementService)
        {
            var licensesList = new LicensesListViewModel
            {
                Licenses = new List<LicenseModel>()
            };


            var getLicensesResponse = licenseManagementService.GetLicenses(new GetLicensesRequest
            {
                Handle = IDSUtils.CurrentUser().SessionID,
                AccountGuid = IDSUtils.CurrentUser().OrganizationID
            });
            if (getLicensesResponse == null)
            {
                return licensesList;
            }

            if (getLicensesResponse.Licenses == null)
            {
                return licensesList;
            }
            if (getLicensesResponse.Licenses.Count() == 0)
            {
                return licensesList;
            }

            var licenses = getLicensesResponse.Licenses.ToList();
            for (var i = 0; i <= licenses.Count - 1; i++)
            {
                var license = licenses[i];
                // Only these four fields are mapped; dates, user count and type stay at the
                // LicenseModel defaults.
                var licenseViewModel = new LicenseModel
                {
                    GUID = license.Id,
                    NAME = license.Autoname,
                    ActivationCode = license.ActivationCode,
                    PermissionSet = new PermissionSetModel
                    {
                        Name = license.PermissionSetName
                    }
                };

                licensesList.Licenses.Add(licenseViewModel);
            }

            // OrderBy uses the default string comparer and is stable, so licenses with equal NAME
            // keep the service's order; the sorted copy replaces the list built above.
            licensesList.Licenses = licensesList.Licenses.OrderBy(lambdaLicense => lambdaLicense.NAME).ToList();
            return licensesList;
        }
    }
}
