/*
 * Turns an integer day count into a DateTime, measured from the fixed base date in
 * DelphiDateStart.
 */
using System;
using Melnotro.NetConfiguration.Classes;
using LicenseManager.Contracts;

namespace LicenseManager.DataService
{
    #region Extensions

    public static class Extensions
    {
        private static readonly DateTime DelphiDateStart = new DateTime(1899, 12, 30);

        /// <summary>
        /// For example, 2 gives two days after the base, and negative values go before it.
        /// </summary>
        public static DateTime FromDeplhiDate(int integerDate) => DelphiDateStart.AddDays(integerDate);
    }

    #endregion
}
