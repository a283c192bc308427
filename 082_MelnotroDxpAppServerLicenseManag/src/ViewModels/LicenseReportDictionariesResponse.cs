/*
 * Bundles licence, group and user lists with a date range into one response object. DateFrom and
 * DateTo are not nullable, so an unset range serialises as DateTime.MinValue.
 */
using System;
using System.Collections.Generic;

namespace Melnotro.DxpAppServer.LicenseManagerUI.ViewModels
{
    public class LicenseReportDictionariesResponse
    {
        public IEnumerable<LicenseViewModel> LicenseList { get; set; }
        public IEnumerable<GroupViewModel> GroupList { get; set; }
        public IEnumerable<UserViewModel> UserList { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
    }
}
