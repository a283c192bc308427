using LicenseManager.Common.Reports;

namespace Melnotro.DxpAppServer.LicenseManagerUI.Models.Common
{
    /// <summary>
    /// Usage history filter as the dashboard posts it: the report engine's parameters.
    /// </summary>
    public class UsageHistoryParametersModel : UsageHistoryReportParameters
    {
    }

    /// <summary>
    /// Usage log filter as the dashboard posts it: the log parameters with the exclusions and the count request the
    /// lease certificates report takes.
    /// </summary>
    public class UsageLogParametersModel : UsageLogParameters
    {
        public bool IsExcludeLicenseGuids { get; set; }
        public bool IsExcludeGroupGuids { get; set; }
        public bool IsExcludeUserGuids { get; set; }
        public bool NeedCount { get; set; }
    }

    /// <summary>
    /// Leases log filter as the dashboard posts it.
    /// </summary>
    public class LeasesLogParametersModel : UsageLogParametersModel
    {
    }
}
