/*
 * Exposes the license manager as a WCF service; it adds only hosting behaviors on top of the
 * inherited implementation.
 */
using LicenseManager.Common;
using LicenseManager.Services.Core;
using LicenseManager.Services.LicenseHelper;
using System;
using System.ServiceModel;
using Unity;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer.CynovioMessageBehavior;
using Melnotro.Sdk.DxpAppServer;

namespace LicenseManager.Services.TORBETOR
{
    /// <summary>
    /// PerCall gives each request a fresh instance, so no instance state carries between calls, and
    /// IncludeExceptionDetailInFaults returns exception details to clients inside faults.
    /// </summary>
    [ValidateDataAnnotation]
    [CynovioFormatterBehavior(false)]
    [CynovioFaultFormatterInspector(false)]
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall, IncludeExceptionDetailInFaults = true)]
    [ServiceExceptionBehavior(typeof(ServiceExceptionErrorHandler))]
    public class TORBETORLicenseManagerService : TORBETORLicenseManagerMain
    {
        /// <summary>
        /// Passes all three dependencies unchanged to the base class.
        /// </summary>
        public TORBETORLicenseManagerService(ILicenseManagerInternal licenseManager, 
                                        Func<IDSClient> idsClientFactory, 
                                        ILicenseHelper licenseHelper)
            : base(licenseManager, idsClientFactory, licenseHelper)
        { }
    }
}
