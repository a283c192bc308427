/*
 * Registers global MVC filters by passing the collection to the shell's shared registration,
 * adding none of its own.
 */
using System.Web.Mvc;
using Melnotro.DxpAppServer.Shell;

namespace Melnotro.DxpAppServer.LicenseManagerUI.App_Start
{
    public class FilterConfig
    {
        public static void RegisterGlobalFilters(GlobalFilterCollection filters)
        {
            Melnotro.DxpAppServer.Shell.FilterConfig.RegisterCommonGlobalFilters(filters);
        }
    }
}
