/*
 * Hands the service host's shared Unity container to RegisterTypes. This places the type
 * registrations in the same container that AppStart later resolves ILicenseHelper and IDataService
 * from.
 */
using LicenseManager.Common;
using LicenseManager.DataService;
using LicenseManager.Services.Core;
using LicenseManager.Services.LicenseHelper;
using Melnotro.NetConfiguration.Classes;
using Unity;
using Melnotro.Sdk.DxpAppServer.Unity.WCF;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.Unity;

namespace LicenseManager.Services
{
    public static partial class Bootstrapper
    {
        public static void Initialise()
        {
            RegisterTypes(ServiceHostUnityContainer.Instance.Container);
        }
    }
}
