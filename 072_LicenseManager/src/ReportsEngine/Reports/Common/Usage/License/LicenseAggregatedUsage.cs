/*
 * Turns one AggregatedData row from the service into a read-only usage record for one license,
 * product, user, group and period. The constructor does all the work: it copies the period parts,
 * times and totals, and wraps the license, product, user and group names in small contract objects
 * that carry only those names. Every field is readonly, so a record never changes after
 * construction. A null row leaves every field at its initializer or default value.
 */
using LicenseManager.Contracts;
using LicenseManager.Contracts.Data;
using System;

namespace LicenseManager.ReportsEngine.Reports.Common.Usage.License
{
    public class LicenseAggregatedUsage
    {
        #region Public Properties

        public LIC_License LicenseInfo
        {
            get { return licenseInfo; }
        }

        public LIC_PermissionSet PermissionSet
        {
            get { return permissionSet; }
        }

        public int Year
        {
            get { return year; }
        }

        public int? Quarter
        {
            get { return quarter; }
        }

        public int? Month
        {
            get { return month; }
        }

        public int? Week
        {
            get { return week; }
        }

        public int? Day
        {
            get { return day; }
        }

        public TLicenseUser UserInfo
        {
            get { return userInfo; }
        }

        public TLicenseGroup GroupInfo
        {
            get { return groupInfo; }
        }

        public DateTime MinStartTime
        {
            get { return minStartTime; }
        }

        public DateTime MaxReturnTime
        {
            get { return maxReturnTime; }
        }

        public double SumStartTime
        {
            get { return sumStartTime; }
        }

        public double SumUseTime
        {
            get { return sumUseTime; }
        }

        public int CountDays
        {
            get { return countDays; }
        }

        public double AverageWorkingTime
        {
            get { return averageWorkingTime; }
        }

        public double PeriodLicenseUsageInPercents
        {
            get { return periodLicenseUsageInPercents; }
        }

        public AggregatedData AggregatedData
        {
            get { return aggregatedData; }
        }

        #endregion

        #region Private members
        private readonly LIC_License licenseInfo = new LIC_License();
        private readonly LIC_PermissionSet permissionSet = new LIC_PermissionSet();
        private readonly int year;
        private readonly int? quarter;
        /// <summary>
        /// Defaults to 0, not null, so after a null row Month reads 0 while Quarter, Week and Day
        /// read null.
        /// </summary>
        private readonly int? month = 0;
        private readonly int? week;
        private readonly int? day;
        private readonly TLicenseUser userInfo;
        private readonly TLicenseGroup groupInfo;
        /// <summary>
        /// Both times stay at DateTime.MinValue when the constructor receives null.
        /// </summary>
        private readonly DateTime minStartTime = DateTime.MinValue;
        private readonly DateTime maxReturnTime = DateTime.MinValue;
        private readonly double sumStartTime;
        private readonly double sumUseTime;
        private readonly int countDays;
        private readonly double averageWorkingTime;
        private readonly double periodLicenseUsageInPercents;
        /// <summary>
        /// Together with the license and permission set initializers above, this keeps these three
        /// properties non-null even when the constructor returns early.
        /// </summary>
        private readonly AggregatedData aggregatedData = new AggregatedData();
        #endregion

        #region Constructor
        public LicenseAggregatedUsage(AggregatedData aggregatedData)
        {
            // On a null row the constructor stops here: the license, permission set and
            // AggregatedData stay as empty objects, Month stays 0, the user and group stay null,
            // and all sums, counts and percentages stay zero.
            if (aggregatedData == null)
            {
                return;
            }
            this.aggregatedData = aggregatedData;
            // Only ActivationCode is filled, from LicenseName; every other LIC_License member
            // keeps its default value.
            licenseInfo = new LIC_License();
            licenseInfo.ActivationCode = this.aggregatedData.LicenseName;

            permissionSet = new LIC_PermissionSet();
            permissionSet.SetName = this.aggregatedData.ProductName;

            // The period parts are copied as they are, so a row grouped only by year and month has
            // null Quarter, Week and Day here.
            year = aggregatedData.Year;
            quarter = aggregatedData.Quarter;
            month = aggregatedData.Month;
            week = aggregatedData.Week;
            day = aggregatedData.Day;

            userInfo = new TLicenseUser();
            userInfo.Name = aggregatedData.UserName;

            groupInfo = new TLicenseGroup();
            groupInfo.Name = aggregatedData.GroupName;

            minStartTime = aggregatedData.MinStartTime;
            maxReturnTime = aggregatedData.MaxReturnTime;
            sumUseTime = Convert.ToDouble(aggregatedData.SumUseTime);
            countDays = aggregatedData.CountDays;
            averageWorkingTime = aggregatedData.AvgWorkTime;
            // The usage percentage is copied from the row unchanged; unlike the real-time report,
            // no rounding or division happens here.
            periodLicenseUsageInPercents = aggregatedData.Usage;
        }
        #endregion
    }
}
