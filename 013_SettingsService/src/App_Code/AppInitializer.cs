/*
 * Configures logging under the service name at startup, then logs that the service has started.
 */
using Melnotro.NetConfiguration.Classes;

namespace SettingsService.App_Code
{
    public class AppInitializer
    {
        public static void AppInitialize()
        {
            NLogHelper.ConfigurateLogger("SettingsService");
            NLogHelper.Info("Service started");
        }
    }
}
