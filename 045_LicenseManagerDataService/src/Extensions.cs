using System;
using Melnotro.NetConfiguration.Classes;
using LicenseManager.Common.Classes;
using LicenseManager.Common.Proxies;
using LicenseManager.Contracts;
using LicenseManager.Contracts.CloudSyncTypes;

namespace LicenseManager.DataService
{
    #region Extensions

    public static class Extensions
    {
        private static readonly DateTime DelphiDateStart = new DateTime(1899, 12, 30);

        public static DateTime FromDeplhiDate(int integerDate) => DelphiDateStart.AddDays(integerDate);
    }

    #endregion
}
