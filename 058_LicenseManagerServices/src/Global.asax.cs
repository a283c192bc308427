/*
 * Runs one-time service startup. It fills the IoC container first, because the later Resolve calls
 * depend on those registrations, and then configures logging. It loads licenses from a folder
 * through ILicenseHelper and runs the data aggregator over IDataService. Any exception in those
 * steps is logged and swallowed, so the service still starts.
 */
using LicenseManager.Services;
using Melnotro.NetConfiguration.Classes;
using LicenseManager.DataService;
using LicenseManager.DataAggregator;
using LicenseManager.Services.LicenseHelper;
using Unity;
using Melnotro.Sdk.DxpAppServer.Unity.WCF;

namespace LicenseManager.Services
{
    public class AppStart
    {
        public static void Start()
        {
            // init IoC container
            Bootstrapper.Initialise();

            // Logging is configured after the container, so failures inside
            // Bootstrapper.Initialise fall outside the logged try block.
            NLogHelper.ConfigurateLogger("LicenseManager");
            try
            {
                NLogHelper.Info("Webservice start...");
                var licenseHelper = ServiceHostUnityContainer.Instance.Container.Resolve<ILicenseHelper>();
                // License files are synchronized before data aggregation runs.
                licenseHelper.SynchronizeLicensesFromFolder();
                var svc = ServiceHostUnityContainer.Instance.Container.Resolve<IDataService>();
                LMDataAggregator.ProcessData(svc);
                NLogHelper.Info("Webservice started");
            }
            catch (System.Exception ex)
            {
                NLogHelper.Error("Error startup : " + ex.ToString());
            }
        }
    }
}
