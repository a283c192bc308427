/*
 * Per-license header of a real-time usage row; it has no constructor, so its strings and Leases
 * start null unless set.
 */
using System.Collections.Generic;

using Melnotro.DxpAppServer.LicenseManagerUI.ViewModels;

namespace Melnotro.DxpAppServer.LicenseManagerUI.Models.License
{
    public class RealTimeLicenseModel
    {
        public string GUID { get; set; }

        public string ActivationCode { get; set; }
        
        public string ProductName { get; set; }

        public int UserCount { get; set; }

        public LeaseReleasePossibility CanBeReleased { get; set; }

        public IEnumerable<LicenseLeaseViewModel> Leases { get; set; }
    }
}
