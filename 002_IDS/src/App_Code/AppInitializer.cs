/*
 * Runs service start-up in sequence: initialises the bootstrapper, configures logging under the
 * name IDS, then logs that the service started.
 */
using Melnotro.NetConfiguration.Interfaces;
using Melnotro.NetConfiguration.Classes;
using System.Runtime.CompilerServices;

namespace IDS.App_Code
{
    public class AppInitializer
    {
        public static void AppInitialize()
        {
            Bootstrapper.Initialise();
            NLogHelper.ConfigurateLogger("IDS");
            NLogHelper.Info("Service started");
        }
    }
}
