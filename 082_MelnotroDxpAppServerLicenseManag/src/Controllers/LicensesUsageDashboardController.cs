/*
 * Backs the licenses usage dashboard with MVC actions that return JSON. These cover token-input
 * searches for licenses, groups and users, partial views rendered to strings, and data for
 * real-time usage, usage history, usage log and leases log. Each data action stamps the caller's
 * organization ID onto the posted filter, then passes it with the injected service to a view model
 * factory. Most actions catch failures and return success = false with an error message instead of
 * an HTTP error; the group and user searches have no such handler.
 */
using System;
using System.Linq;
using System.Web.Mvc;

using Melnotro.DxpAppServer.LicenseManagerUI.Classes.Search;
using Melnotro.DxpAppServer.LicenseManagerUI.Classes.Extensions;
using Melnotro.DxpAppServer.LicenseManagerUI.Models.Common;
using Melnotro.DxpAppServer.LicenseManagerUI.Models.LicensesUsageDashboard;
using Melnotro.DxpAppServer.LicenseManagerUI.ViewModels.Common;
using Melnotro.DxpAppServer.LicenseManagerUI.ViewModels.LicensesUsageDashboard;
using Melnotro.Sdk.DxpAppServer.Web;
using Melnotro.Sdk.DxpAppServer.IDSServiceProxy;

namespace Melnotro.DxpAppServer.LicenseManagerUI.Controllers
{
	using LicenseManager.Contracts;
    using Shell.Classes.ExceptionManagement;

    public class LicensesUsageDashboardController : Controller
    {
        #region "Fields"

        /// <summary>
        /// Set once by the constructor and passed to each view model factory below.
        /// </summary>
        private ILicenseManagementService licenseManagementService;

        #endregion

        #region "Construscton"

        public LicensesUsageDashboardController(ILicenseManagementService injectedLicenseManagementService)
		{
		    licenseManagementService = injectedLicenseManagementService;
		}

	    #endregion

        #region "ajax functions"

        /// <summary>
        /// Search licenses
        /// </summary>
        [HttpGet]
        public JsonResult GetLicenses(string q)
        {
            try
            {
                // Builds the full license list, then filters it in memory. A license is kept when
                // q appears, ignoring case, in its activation code or in its permission set name.
                // For example, q "pro" keeps a license whose set is named "Professional" even if
                // its code lacks "pro".
                var viewModel = LicensesListViewModel.Create(licenseManagementService);
                if (!String.IsNullOrEmpty(q))
                    viewModel.Licenses.RemoveAll(
                        l => !l.ActivationCode.ToLower().Contains(q.ToLower()) && !l.PermissionSet.Name.ToLower().Contains(q.ToLower()));

                // The text field joins the set name and code, for example Professional (ABC-1),
                // while tokenText and title carry each part on its own.
                return Json(viewModel.Licenses.Select(l => 
                    new 
                    {
                        id = l.GUID, 
                        text = l.PermissionSet.Name + " (" + l.ActivationCode + ")", 
                        tokenText = l.PermissionSet.Name, 
                        title = l.ActivationCode
                    }), JsonRequestBehavior.AllowGet);
            }
            catch (Exception e)
            {
                // The response still succeeds; the error goes back as success false with the
                // exception's full ToString text.
                return Json(new { success = false, errorMessage = e.ToString() }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Search groups
        /// </summary>
        [HttpGet]
        public JsonResult SearchGroups(string q)
        {
            // Only the group name comes from q. Page size, offset and sort come from the search
            // model's own values.
            var searchModel = new RoleSearchModelForTokenInput {GroupName = q};

            // Queries the current provider's identity client directly, not the injected service;
            // the final false is passed through unchanged.
            var groupItems = IDSUtils.CurrentProvider().IDSClient.GetGroups(
                 searchModel.BuildQuery(ControllerExtension.UsersPage),
                 searchModel.SortBy(),
                 searchModel.PageSize.Value,
                 searchModel.OffSet.Value,
                 false);

            return Json(groupItems.Items.Select(g => new { id = g.Guid, text = g.Name }), JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Search users
        /// </summary>
        [HttpGet]
        public JsonResult SearchUsers(string q)
        {
            // q is copied into user name, first name, last name and email; how BuildQuery combines
            // these fields is up to the search model.
            var searchModel = new UserSearchModelForTokenInput
                                  {
                                      UserName = q,
                                      FirstName = q,
                                      LastName = q,
                                      Email = q
                                  };

            var userItems =  IDSUtils.CurrentProvider().IDSClient.GetUsers(
                searchModel.BuildQuery(ControllerExtension.UsersPage),
                searchModel.SortBy(),
                searchModel.PageSize.Value,
                searchModel.OffSet.Value);

            // Display text is the first and last name joined by a space, for example Ann Lee.
            return Json(userItems.Items.Select(u => new { id = u.UserId, text = String.Format("{0} {1}", u.FirstName, u.LastName) }), JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Renders the _RealTimeUsage partial to a string and returns it as the view field of a
        /// JSON object; the three other view actions follow the same pattern.
        /// </summary>
        public JsonResult GetRealTimeView()
        {
            try
            {
                var view = this.RenderPartialViewToString("_RealTimeUsage");
                return Json(new { success = true, view });
            }
            catch (Exception e)
            {
                return Json(new { success = false, errorMessage = e.ToString() });
            }
        }

        /// <summary>
        /// Update real time usage
        /// </summary>
        [HttpPost]
        public ActionResult GetRealTimeUsage(RealTimeUsageFilter filter)
        {
            try
            {
                // Always overwrites the owner account with the current user's organization, so a
                // value posted by the client is discarded and the query is scoped to that
                // organization.
                filter.OwnerAccountGuid = IDSUtils.CurrentUser().OrganizationID;
                var viewModel = RealTimeViewModel.Create(licenseManagementService, filter);

                return Json(new { success = true, viewModel });
            }
            catch (Exception e)
            {
                // Unlike the sibling actions, only e.Message is returned here, not the full
                // exception text.
                return Json(new { success = false, errorMessage = e.Message });
            }
        }

        public JsonResult GetUsageHistoryView()
        {
            try
            {
                var view = this.RenderPartialViewToString("_UsageHistory");
                return Json(new { success = true, view });
            }
            catch (Exception e)
            {
                return Json(new { success = false, errorMessage = e.ToString() });
            }
        }

        /// <summary>
        /// Update usage history
        /// </summary>
        public JsonResult GetUsageInPeriod(UsageHistoryParametersModel parameters)
        {
            // Each bound becomes its UTC calendar date at midnight. A value whose Kind is Utc
            // keeps its time before truncation; any other is treated as local and shifted first.
            // This runs outside the try block, so a null parameters object is not turned into a
            // JSON error.
            parameters.DateFrom = parameters.DateFrom.ToUniversalTime().Date;
            parameters.DateTo = parameters.DateTo.ToUniversalTime().Date;

            try
            {
                // Scoped to the caller's organization before the factory builds the history.
                parameters.OwnerAccountGuid = IDSUtils.CurrentUser().OrganizationID;
                var viewModel = DashboardUsageHistoryViewModel.Create(licenseManagementService, parameters);

                return Json(new { success = true, viewModel });
            }
            catch (Exception e)
            {
                return Json(new { success = false, errorMessage = e.ToString() });
            }
        }

        public JsonResult GetUsageLogView()
        {
            try
            {
                var view = this.RenderPartialViewToString("_UsageLog");
                return Json(new { success = true, view });
            }
            catch (Exception e)
            {
                return Json(new { success = false, errorMessage = e.ToString() });
            }
        }

        /// <summary>
        /// Update log
        /// </summary>
        [HttpPost]
        public JsonResult GetUsageLog(UsageLogParametersModel parameters)
        {
            // Same normalization as GetUsageInPeriod: both bounds are reduced to UTC dates at
            // 00:00.
            parameters.DateFrom = parameters.DateFrom.ToUniversalTime().Date;
            parameters.DateTo = parameters.DateTo.ToUniversalTime().Date;

            try
            {
                parameters.OwnerAccountGuid = IDSUtils.CurrentUser().OrganizationID;
                // The factory receives the organization-scoped, date-normalized parameters and
                // returns the log rows for the page.
                var viewModel = DashboardUsageLogViewModel.Create(licenseManagementService, parameters);

                return Json(new { success = true, viewModel });
            }
            catch (Exception e)
            {
                return Json(new { success = false, errorMessage = e.ToString() });
            }
        }

        public JsonResult GetLeasesLogView()
        {
            try
            {
                var view = this.RenderPartialViewToString("_LeasesLog");
                return Json(new { success = true, view });
            }
            catch (Exception e)
            {
                return Json(new { success = false, errorMessage = e.ToString() });
            }
        }

        /// <summary>
        /// Update leases log
        /// </summary>
        [HttpPost]
        public JsonResult GetLeasesLog(LeasesLogParametersModel parameters)
        {
            // Same UTC date truncation as the other log actions, also done before the try block.
            parameters.DateFrom = parameters.DateFrom.ToUniversalTime().Date;
            parameters.DateTo = parameters.DateTo.ToUniversalTime().Date;
            try
            {
                // Overwrites any posted owner account with the current user's organization.
                parameters.OwnerAccountGuid = IDSUtils.CurrentUser().OrganizationID;
                var viewModel = DashboardLeasesLogViewModel.Create(licenseManagementService, parameters);

                return Json(new { success = true, viewModel });
            }
            catch (Exception e)
            {
                // Failures return the full exception text with success false, matching the other
                // data actions except GetRealTimeUsage.
                return Json(new { success = false, errorMessage = e.ToString() });
            }
        }

        #endregion
    }
}
