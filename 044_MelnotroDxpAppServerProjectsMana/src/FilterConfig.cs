/*
 * Registers this application's global MVC filters by handing the collection to the shared Shell
 * common registration.
 */
using System.Web.Mvc;
using Melnotro.DxpAppServer.Shell;

namespace Melnotro.DxpAppServer.ProjectsManagement
{
    public class FilterConfig
    {
        public static void RegisterGlobalFilters(GlobalFilterCollection filters)
        {
            Shell.FilterConfig.RegisterCommonGlobalFilters(filters);
        }
    }
}
