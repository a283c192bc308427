/*
 * Registers this application's global MVC filters by handing the collection entirely to the shared
 * shell's common filter registration.
 */
using System.Web;
using System.Web.Mvc;

namespace Melnotro.DxpAppServer.PartRequestsManagement
{
    public class FilterConfig
    {
        public static void RegisterGlobalFilters(GlobalFilterCollection filters)
        {
            Melnotro.DxpAppServer.Shell.FilterConfig.RegisterCommonGlobalFilters(filters);
        }
    }
}
