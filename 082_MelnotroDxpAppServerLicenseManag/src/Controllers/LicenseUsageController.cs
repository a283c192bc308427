/*
 * Serves one licence's usage data as JSON over the injected licence management service. Each
 * action builds its view model inside Answer, so either result or error comes back in one
 * envelope. The history and log actions first cut the date range to UTC days and set the owner
 * account to the current user's organization.
 */
using System;
using System.Web.Mvc;
using Melnotro.DxpAppServer.LicenseManagerUI.Models.Common;
using Melnotro.DxpAppServer.LicenseManagerUI.ViewModels.SingleLicenseUsage;
using Melnotro.Sdk.DxpAppServer.Web;
using LicenseManager.Contracts;

namespace Melnotro.DxpAppServer.LicenseManagerUI.Controllers
{
    /// <summary>
    /// One licence's usage: general information, real-time usage, usage history, usage log and leases log, as JSON
    /// for the licence page.
    /// </summary>
    [VaultAuthorize]
    public class LicenseUsageController : Controller
    {
        private readonly ILicenseManagementService licenseManagementService;

        public LicenseUsageController(ILicenseManagementService injectedLicenseManagementService)
        {
            licenseManagementService = injectedLicenseManagementService;
        }

        /// <summary>
        /// The factory runs inside the try, so an exception from the service or the view model
        /// becomes {success:false, errorMessage} with an ordinary 200 answer, and clients must test
        /// success.
        /// </summary>
        private JsonResult Answer(Func<object> viewModel)
        {
            try
            {
                return Json(new { success = true, viewModel = viewModel() });
            }
            catch (Exception e)
            {
                return Json(new { success = false, errorMessage = e.Message });
            }
        }

        [HttpPost]
        public JsonResult GetGeneralInfo(string licenseGuid)
        {
            return Answer(() => LicenseGeneralInfoViewModel.Create(licenseManagementService, licenseGuid));
        }

        [HttpPost]
        public JsonResult GetRealTimeUsage(string licenseGuid)
        {
            return Answer(() => LicenseRealTimeUsageViewModel.Create(licenseManagementService, licenseGuid));
        }

        [HttpPost]
        public JsonResult GetUsageHistory(UsageHistoryParametersModel parameters)
        {
            // ToUniversalTime then Date cuts to midnight UTC: 01:00 local at UTC+3 becomes 22:00
            // of the previous UTC day, then that day's midnight.
            parameters.DateFrom = parameters.DateFrom.ToUniversalTime().Date;
            parameters.DateTo = parameters.DateTo.ToUniversalTime().Date;
            // Any posted OwnerAccountGuid is overwritten with the signed-in user's organization.
            // These lines run outside Answer, so a failure here does not produce the JSON error
            // envelope.
            parameters.OwnerAccountGuid = IDSUtils.CurrentUser().OrganizationID;
            return Answer(() => LicenseUsageHistoryViewModel.Create(licenseManagementService, parameters));
        }

        [HttpPost]
        public JsonResult GetUsageLog(UsageLogParametersModel parameters)
        {
            // Same UTC-day range and owner account handling as GetUsageHistory.
            parameters.DateFrom = parameters.DateFrom.ToUniversalTime().Date;
            parameters.DateTo = parameters.DateTo.ToUniversalTime().Date;
            parameters.OwnerAccountGuid = IDSUtils.CurrentUser().OrganizationID;
            return Answer(() => LicenseUsageLogViewModel.Create(licenseManagementService, parameters));
        }

        [HttpPost]
        public JsonResult GetLeasesLog(LeasesLogParametersModel parameters)
        {
            // Same UTC-day range and owner account handling as GetUsageHistory.
            parameters.DateFrom = parameters.DateFrom.ToUniversalTime().Date;
            parameters.DateTo = parameters.DateTo.ToUniversalTime().Date;
            parameters.OwnerAccountGuid = IDSUtils.CurrentUser().OrganizationID;
            return Answer(() => LicenseLeasesLogViewModel.Create(licenseManagementService, parameters));
        }
    }
}
