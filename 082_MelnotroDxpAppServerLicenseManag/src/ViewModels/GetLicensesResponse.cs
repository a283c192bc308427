/*
 * Wraps a licence sequence under a named Licenses property for a response body.
 */
using System.Collections.Generic;

namespace Melnotro.DxpAppServer.LicenseManagerUI.ViewModels
{
    public class GetLicensesResponse
    {
        public IEnumerable<LicenseViewModel> Licenses { get; set; }
    }
}
