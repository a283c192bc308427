/*
 * Hooks application start to AppStart.Start, so startup runs through the static AppInitialize
 * method that ASP.NET calls from App_Code.
 */
using LicenseManager.Services;

namespace LicenseManager.Services.App_Code
{
    public class AppInitializer
    {
        public static void AppInitialize()
        {
            AppStart.Start();
        }
    }
}
