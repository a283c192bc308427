/*
 * Wraps one real-time license record and works out its usage percentage once, in the constructor,
 * as active sessions divided by user count, rounded to a whole number.
 */
using System;
using LicenseManager.ReportsEngine.Aggregator.RealTime;

namespace LicenseManager.ReportsEngine.Reports.Common.Usage.RealTime
{
    public class LicenseRealTimeUsage
    {
        #region Public Properties
        public RTLicenseTime RealTimeUsage { get; private set; }
        public double LicenseUsageInPercents { get; private set; }

        #endregion

        #region Constructor
        public LicenseRealTimeUsage(RTLicenseTime realTimeUsage)
        {
            RealTimeUsage = realTimeUsage;
            CalculateLicenseReportData();
        }

        #endregion

        #region Private Methods
        private void CalculateLicenseReportData()
        {
            if (RealTimeUsage.ActiveSessionsCount == 0)
            {
                return;
            }
            // For example, 3 active sessions and 8 users give 37.5, which rounds to 38; with zero
            // sessions this step is skipped and the percentage stays 0.
            LicenseUsageInPercents = ((double)RealTimeUsage.ActiveSessionsCount / (double)RealTimeUsage.UserCount) * 100;
            LicenseUsageInPercents = Math.Round(LicenseUsageInPercents, 0);
        }
        #endregion
    }
}
