/*
 * Exposes the shared license manager operations as a WCF service. The class adds nothing to
 * LicenseManagerMain, and its attributes set the service behaviors, including a new instance per
 * call and exception details in faults. The constructor hands all three dependencies to the base
 * unchanged.
 */
using Melnotro.Sdk.DxpAppServer.CynovioMessageBehavior;
using LicenseManager.Common;
using LicenseManager.Contracts.Messages;
using Unity;
using System;
using System.ServiceModel;
using LicenseManager.Crypto;
using LicenseManager.DataAggregator;
using LicenseManager.Services.Core;
using LicenseManager.Services.LicenseHelper;
using LicenseManager.Services;

namespace LicenseManager.Services.Cloud
{
    [CynovioFormatterBehavior(false)]
    [ValidateDataAnnotation]
    [ServiceExceptionBehavior(typeof (ServiceExceptionErrorHandler))]
    [CynovioFaultFormatterInspector(false)]
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall, IncludeExceptionDetailInFaults = true)]
    public class CloudLicenseManagerService : LicenseManagerMain
    {
        public CloudLicenseManagerService(ILicenseManagerInternal licenseManager, Func<Melnotro.Sdk.DxpAppServer.IDSClient> idsClientFactory, ILicenseHelper licenseHelper) : base(licenseManager, idsClientFactory, licenseHelper)
        {
        }
    }
}
