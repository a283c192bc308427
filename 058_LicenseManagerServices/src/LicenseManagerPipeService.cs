/*
 * Service class that adds nothing of its own: it passes the license manager, the IDS client
 * factory and the license helper to TORBETORLicenseManagerMain, which holds all of its behaviour.
 */
using System;
using Melnotro.Sdk.DxpAppServer;
using LicenseManager.Common;
using LicenseManager.Contracts;
using LicenseManager.Contracts.Data;
using LicenseManager.Contracts.Messages;
using LicenseManager.Crypto;
using LicenseManager.DataService.Models;
using LicenseManager.Services.Core;
using Unity;
using System.Runtime.ExceptionServices;
using System.Security;
using System.ServiceModel;
using LicenseManager.Services.TORBETOR;
using LicenseManager.Services.LicenseHelper;

#pragma warning disable 1591

namespace LicenseManager.Services
{
	public class LicenseManagerPipeService : TORBETORLicenseManagerMain
	{
		/// <summary>
		/// Each dependency is handed to the base constructor unchanged.
		/// </summary>
		public LicenseManagerPipeService(ILicenseManagerInternal licenseManager, Func<IDSClient> idsClientFactory, ILicenseHelper licenseHelper)
			: base(licenseManager, idsClientFactory, licenseHelper)
		{
		}
	}
}
