using System.Web.Mvc;
using Melnotro.DxpAppServer.Shell.Classes.ExceptionManagement;

namespace Melnotro.DxpAppServer.Shell
{
    public class FilterConfig
    {
        /// <summary>
        /// The filters every UI registers: errors go through MelnotroExceptionsFilter (JSON for AJAX, signed-out
        /// sessions to 401).
        /// </summary>
        public static void RegisterCommonGlobalFilters(GlobalFilterCollection filters)
        {
            filters.Add(new MelnotroExceptionsFilter());
        }
    }
}
