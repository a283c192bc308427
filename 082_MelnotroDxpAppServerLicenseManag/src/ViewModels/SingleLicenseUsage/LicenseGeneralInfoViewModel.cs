/*
 * Builds the general-information panel for a single license. Create fetches the license by ID with
 * the session handle, copies its identity, start date, user count, enabled flag, platform, type
 * and geographic scope into a LicenseModel, then calls FormatDateExpiration twice to turn the end
 * date and the right-to-upgrade expiry date into display text and a CSS class. A null response or
 * license leaves the default, empty LicenseModel.
 */
using System;

using Melnotro.DxpAppServer.LicenseManagerUI.Models.License;

using LicenseManager.Contracts;

using LicenseManager.Contracts.Data;
using LicenseManager.Contracts.Messages;

using Melnotro.Sdk.DxpAppServer.Web;

namespace Melnotro.DxpAppServer.LicenseManagerUI.ViewModels.SingleLicenseUsage
{
    public class LicenseGeneralInfoViewModel
    {
        public LicenseModel LicenseInfo { get; set; }

        #region Constructor

        public LicenseGeneralInfoViewModel()
        {
            LicenseInfo = new LicenseModel();
        }
        #endregion

        #region Public

        public static LicenseGeneralInfoViewModel Create(ILicenseManagementService licenseManagementService, string licenseGuid)
        {
            var licenseGeneralInfoViewModel = new LicenseGeneralInfoViewModel();

            var getLicenseResponse = licenseManagementService.GetLicenseById(new GetLicenseByIdRequest
            {
                Handle = IDSUtils.CurrentUser().SessionID,
                Id = licenseGuid
            });
            if (getLicenseResponse == null)
            {
                return licenseGeneralInfoViewModel;
            }

            if (getLicenseResponse.License == null)
            {
                return licenseGeneralInfoViewModel;
            }

            var license = getLicenseResponse.License;
            if (license == null)
            {
                return licenseGeneralInfoViewModel;
            }

            licenseGeneralInfoViewModel.LicenseInfo = new LicenseModel
            {
                GUID = license.Id,
                NAME = license.Autoname,
                ActivationCode = license.ActivationCode,
                StartDate = license.StartDate.HasValue ? license.StartDate.Value.ToShortDateString() : string.Empty,
                UserCount = license.UserCount,
                LicenseEnabled = license.LicenseEnabled,
                PlatformName = license.PlatformOS,
                GeographicScopeGUID = license.GeographicScopeGuid,
                LicenseType = new LicenseTypeModel
                {
                    NAME = license.LicenseTypeName
                },
                GeographicScope = new GeographicScopeModel
                {
                    GUID = license.GeographicScopeGuid,
                    NAME = license.GeographicScopeName
                }
            };

            #region Format Expiration Date
            // The two ref locals are reused for both calls; each call overwrites both on every
            // path, so nothing carries over from the expiration date into the subscription status.
            string formatedDate = "";
            string dateClass = "";
            // A license with no end date shows "Infinite"; a missing upgrade expiry below shows an
            // empty string with the text-success class.
            FormatDateExpiration(license.EndDate, ref formatedDate, ref dateClass, "Infinite");
            licenseGeneralInfoViewModel.LicenseInfo.ExpirationDate = formatedDate;
            licenseGeneralInfoViewModel.LicenseInfo.ExpirationDateClass = dateClass;
            #endregion
            #region Subscription  Status
            FormatDateExpiration(license.RightToUpgradeExpiryDate, ref formatedDate, ref dateClass);
            licenseGeneralInfoViewModel.LicenseInfo.SubscriptionStatus = formatedDate;
            licenseGeneralInfoViewModel.LicenseInfo.SubscriptionStatusClass = dateClass;
            #endregion

            return licenseGeneralInfoViewModel;
        }

        /// <summary>
        /// Compares the date with DateTime.UtcNow as given, without converting its kind. A future
        /// date within 24 hours gives "Expires Today" with text-danger; within 30 days gives "Valid
        /// to" plus the short date with text-warning; further out keeps text-success. A date not
        /// after now gives "Expired on" plus the short date with text-danger. A date 10 days ahead
        /// yields text-warning, one 40 days ahead text-success.
        /// </summary>
        private static void FormatDateExpiration(DateTime? dateToFormat, ref string formatedValue, ref string className, string emptyOrNullValue = "")
        {
            className = "text-success";
            if (!dateToFormat.HasValue)
            {
                formatedValue = emptyOrNullValue;
                return;
            }

            var dateUtcNow = DateTime.UtcNow;
            if (dateToFormat > dateUtcNow)
            {
                var timeToExpire = dateToFormat.Value - dateUtcNow;
                if (timeToExpire.TotalDays <= 1)
                {
                    formatedValue = "Expires Today";
                    className = "text-danger";
                    return;
                }

                formatedValue = "Valid to " + dateToFormat.Value.ToShortDateString();
                if (timeToExpire.TotalDays <= 30)
                {
                    className = "text-warning";
                }
            }
            else
            {
                formatedValue = "Expired on " + dateToFormat.Value.ToShortDateString();
                className = "text-danger";
            }
        }

        #endregion
    }
}
