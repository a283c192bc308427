/*
 * Declares the per-deployment license helper. It supplies the default group identity, license and
 * lease validation, rewriting a license's encrypted lease list, and the LeasedLicense variant to
 * use. It also covers system-user login, importing licenses from a folder, and the license-manager
 * feature check for a session. TORBETORLicenseHelper implements it on top of CloudLicenseHelper.
 */
using System.Collections.Generic;
using Melnotro.Sdk.DxpAppServer;
using LicenseManager.Contracts;
using LicenseManager.Contracts.Data;
using LicenseManager.Contracts.Messages;
using LicenseManager.Crypto;
using LicenseManager.DataService.Models;

namespace LicenseManager.Services.LicenseHelper
{
	public interface ILicenseHelper
	{
		string DefaultGroupName { get; }
		string DefaultGroupGuid { get; }
		
		bool Validate(LIC_License license, bool validateLeases, string leaseKind, out string message);

		/// <summary>
		/// In TORBETORLicenseHelper this returns null and sets message when the license fails
		/// validation.
		/// </summary>
		ICollection<LIC_LicenseLeaseCertificate> ValidateActiveLeases_ForLicense(License license, IEnumerable<LIC_LicenseLeaseCertificate> activeLeases, out string message);

		void SyncLicenseLeasesEncryption(string licenseId, IEnumerable<string> leaseIDsToDelete, IEnumerable<LIC_LicenseLeaseCertificate> leasesToUpdate, IDSUser user);

		LeasedLicense GetLeasedLicense();

		IDSLoginResult AuthorizeSystemUser(IDSClient idsClient);

		void SynchronizeLicensesFromFolder();

		bool HasLMFeature(SecurePortalMethodRequest input, IDSLoginResult sessionInfo);
	}
}
