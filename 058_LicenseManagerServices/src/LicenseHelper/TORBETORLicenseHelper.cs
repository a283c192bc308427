/*
 * Specialises the cloud license helper for TORBETOR, checking license integrity against data read
 * back through IDataService and ICryptoService. Validate runs the base checks, reloads the stored
 * license and its current leases, and verifies them cryptographically.
 * ValidateActiveLeases_ForLicense verifies a supplied lease list and converts it back to contract
 * objects. SyncLicenseLeasesEncryption rebuilds the lease section kept after the '|' in a
 * license's EncryptedData and saves it. SynchronizeLicensesFromFolder logs in as the system user
 * and imports the .alf files beside the INI file through the TORBETOR license management manager.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Web.Configuration;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.Unity.WCF;
using LicenseManager.Contracts;
using LicenseManager.Contracts.Data;
using LicenseManager.Crypto;
using LicenseManager.DataService;
using LicenseManager.DataService.Models;
using LicenseManager.Services.TORBETOR;
using TORBETOR_ILicenseManagementManager = LicenseManager.Services.TORBETOR.ILicenseManagementManager;
using Unity;
using Newtonsoft.Json;

namespace LicenseManager.Services.LicenseHelper
{
	public class TORBETORLicenseHelper : CloudLicenseHelper, ILicenseHelper
	{
		/// <summary>
		/// A file's product name is searched for this substring when the file has no product line
		/// GUID; a match imports it with oldVaultAlf set.
		/// </summary>
		private static readonly string MelnotroVaultLicenseNameBegin = @"Melnotro Vault";
		/// <summary>
		/// A session must hold this feature for license-manager requests aimed at any product line
		/// other than Vault.
		/// </summary>
		private static readonly string MelnotroVaultLicenseManagerFeature = "Melnotro_Vault_LicenseManager";

		private readonly ICryptoService cryptoService;
		private readonly IDataService dataService;

		public override string DefaultGroupName
		{
			get
			{
				return @"All Users";
			}
		}

		public TORBETORLicenseHelper(ICryptoService cryptoService, IDataService dataService)
		{
			this.cryptoService = cryptoService;
			this.dataService = dataService;
		}

		public override bool Validate(LIC_License license, bool validateLeases, string leaseKind, out string message)
		{
			message = string.Empty;

			if (!base.Validate(license, validateLeases, leaseKind, out message))
			{
				return false;
			}

			// The stored copy is what gets verified, not the caller's object. First throws
			// InvalidOperationException when no license has this Id.
			var licenses = this.dataService.RetrieveLicenses(l => l.Id == license.Id).ToList();
			var newLicense = licenses.First();
			if (validateLeases)
			{
				// Only leases active at the current UTC time are attached. When validateLeases is
				// false, Leases stays as it was retrieved.
				newLicense.Leases = this.dataService.RetrieveActiveLeases_ForLicenses(DateTime.UtcNow, new List<string> { license.Id }).ToList().ConvertAll(
					c =>
					{
						var lcDs = new LeaseCertificate();
						lcDs.CopyFromModel(c);
						return lcDs;
					});
			}

			if (null == newLicense || !newLicense.Validate(this.cryptoService, validateLeases, false))
			{
				message = @"License has been corrupted.";
				return false;
			}

			return true;
		}

		public override ICollection<LIC_LicenseLeaseCertificate> ValidateActiveLeases_ForLicense(
			License license,
			IEnumerable<LIC_LicenseLeaseCertificate> activeLeases,
			out string message)
		{
			message = string.Empty;

			// Replaces the caller's license.Leases with just the entries whose ParentLicenseGUID
			// matches this license; leases for other licenses are ignored.
			license.Leases = (from le in activeLeases
							  where le.ParentLicenseGUID == license.Id
							  select le).ToList().ConvertAll(
				l =>
				{
					var leaseCert = new LeaseCertificate();
					leaseCert.CopyFromModel(l);
					return leaseCert;
				});

			// Failure returns null rather than an empty collection, so callers must check for
			// null.
			if (!license.Validate(this.cryptoService, true, true))
			{
				message = @"License " + license.Id + @" has been corrupted.";
				return null;
			}

			return license.Leases.ToList().ConvertAll(
				l =>
				{
					var contractLease = new LIC_LicenseLeaseCertificate();
					l.CopyToModel(contractLease);
					return contractLease;
				});
		}

		public override void SyncLicenseLeasesEncryption(string licenseId, IEnumerable<string> leaseIDsToDelete, IEnumerable<LIC_LicenseLeaseCertificate> leasesToUpdate, IDSUser user)
		{
			// First throws when no license has this Id.
			var license = this.dataService.RetrieveLicenses(l => l.Id == licenseId).First();

			// EncryptedData keeps the license part before the first '|' and an optional encrypted
			// property set after it. With more than two segments, only the first two are read, and
			// the rewrite drops the rest.
			var encryptedData = license.EncryptedData.Split('|');
			var licenseEncryptedData = encryptedData[0];
			var propertySet = new Dictionary<string, Dictionary<string, string>>();
			if (encryptedData.Count() > 1)
			{
				propertySet = LeasedLicense.GetPropertySet(this.cryptoService.DecryptLeaseCertificate(encryptedData[1]));
			}

			var leaseList = new List<LeaseCertificate>();
			if (propertySet.ContainsKey(LeasedLicense.LeasesSection))
			{
				foreach (var item in propertySet[LeasedLicense.LeasesSection])
				{
					var lc = new LeaseCertificate();
					lc.SetEncryptedData(item.Value);
					// Entries that GenerateFromPropertySet cannot turn into a lease (null) are
					// dropped from the rebuilt set.
					var leaseCert = LeaseCertificate.GenerateFromPropertySet(lc.GetPropertySet());
					if (leaseCert != null)
					{
						leaseList.Add(leaseCert);
					}
				}
			}

			if (leaseIDsToDelete != null)
			{
				// Deletions run first, then every lease whose Id appears in leasesToUpdate is
				// removed and re-added from the update list. This replaces entries rather than
				// duplicating them and adds unknown Ids as new. Example: stored {A,B,C}, delete
				// {B}, update {C',D} gives {A,C',D}.
				leaseList.RemoveAll(lc => leaseIDsToDelete.Contains(lc.Id));
			}

			var leasesIDsForUpdate = leasesToUpdate == null ? new List<string>() : leasesToUpdate.Select(lc => lc.Id);
			leaseList.RemoveAll(lc => leasesIDsForUpdate.Contains(lc.Id));
			if (leasesToUpdate != null)
			{
				leaseList.AddRange(leasesToUpdate.ToList().ConvertAll(le =>
				{
					var l = new LeaseCertificate();
					l.CopyFromModel(le);
					return l;
				}));
			}

			var leases = new Dictionary<string, string>();
			foreach (var leaseCertificate in leaseList)
			{
				// Dictionary.Add throws ArgumentException if two leases share an Id, for example
				// duplicate Ids inside leasesToUpdate.
				leases.Add(leaseCertificate.Id, this.HashLeaseInfo(leaseCertificate.LeaseToString()));
			}

			// Only the leases section is replaced; other sections of the decrypted property set
			// are written back unchanged.
			if (propertySet.ContainsKey(LeasedLicense.LeasesSection))
			{
				propertySet.Remove(LeasedLicense.LeasesSection);
			}

			propertySet.Add(LeasedLicense.LeasesSection, leases);

			license.EncryptedData = licenseEncryptedData + "|" + this.EncryptPropertySet(propertySet);

			this.dataService.UpdateLicenseEncryptedData(license);
		}

		public override LeasedLicense GetLeasedLicense()
		{
			return new LeasedLicenseTorbetor();
		}

		public override IDSLoginResult AuthorizeSystemUser(IDSClient idsClient)
		{
			// Storing the session id on the client makes its later calls run as the configured
			// system user.
			var result = idsClient.Login(AppsServerConfigWrapper.Instance.SystemUserName, AppsServerConfigWrapper.Instance.SystemUserPassword, true);
			idsClient.SessionID = result.SessionId;
			return result;
		}

		public override void SynchronizeLicensesFromFolder()
		{
			// The manager is given a factory that always returns this same logged-in client, so
			// each import runs under the system session.
			var idsClient = new IDSClient(AppsServerConfigWrapper.Instance.IDSPipeUrl);
			var loginResult = idsClient.Login(AppsServerConfigWrapper.Instance.SystemUserName, AppsServerConfigWrapper.Instance.SystemUserPassword, true);
			var torbetorLicenseManagementManager = ServiceHostUnityContainer.Instance.Container.Resolve<TORBETOR_ILicenseManagementManager>();
			torbetorLicenseManagementManager.Init(loginResult.User, () => idsClient);

			// Directory.GetFiles with a pattern searches only the top directory, not subfolders.
			foreach (var file in Directory.GetFiles(Path.GetDirectoryName(IniFileHelpers.IniFilePath()), "*.alf"))
			{
				try
				{
					using (var sr = new StreamReader(file))
					{
						var leaseInfo = sr.ReadToEnd();
						var license = new LeasedLicense() { EncryptedData = leaseInfo };

						var propertySet = license.GetPropertySet(this.cryptoService);
						// Files whose decrypted content has no common section are skipped without
						// importing.
						if (!propertySet.ContainsKey(LeasedLicense.CommonSection))
						{
							continue;
						}

						// A file with a product line GUID is imported only when that GUID equals
						// the Vault one (ordinary import) and skipped otherwise. A file without a
						// GUID is imported either way, with oldVaultAlf true when its product name
						// contains the Vault prefix.
						if (propertySet[LeasedLicense.CommonSection].ContainsKey(LeasedLicense.CommonProductLineGuid))
						{
							if (string.Compare(LeasedLicense.VaultProductLineGuid, propertySet[LeasedLicense.CommonSection][LeasedLicense.CommonProductLineGuid]) == 0)
							{
								torbetorLicenseManagementManager.ImportLicense(leaseInfo, false, false);
							}
						}
						else if (propertySet[LeasedLicense.CommonSection].ContainsKey(LeasedLicense.CommonProductName)
							&& propertySet[LeasedLicense.CommonSection][LeasedLicense.CommonProductName].Contains(MelnotroVaultLicenseNameBegin))
						{
							torbetorLicenseManagementManager.ImportLicense(leaseInfo, true, false);
						}
						else
						{
							torbetorLicenseManagementManager.ImportLicense(leaseInfo, false, false);
						}
					}
				}
				catch (Exception ex)
				{
					// A failing file is logged and the loop moves on to the next file.
					NLogHelper.Error("Error read " + file + " : " + ex.Message);
				}
			}
		}

		public override bool HasLMFeature(Contracts.Messages.SecurePortalMethodRequest input, IDSLoginResult sessionInfo)
		{
			// Only product-line requests for non-Vault lines need the feature; every other request
			// and Vault requests pass.
			if (input is Contracts.Messages.LicenseManagerProductLineRequest && ((Contracts.Messages.LicenseManagerProductLineRequest)input).ProductLineGuid != LeasedLicense.VaultProductLineGuid)
			{
				return sessionInfo.AllowedFeatures.Contains(MelnotroVaultLicenseManagerFeature);
			}

			return true;
		}

		/// <summary>
		/// Builds text with a bracketed header line per section followed by one key/value line per
		/// entry, then encrypts the whole text as a lease certificate.
		/// </summary>
		private string EncryptPropertySet(Dictionary<string, Dictionary<string, string>> propertySet)
		{
			var data = new StringBuilder();
			foreach (var pair in propertySet)
			{
				data.AppendLine("[" + pair.Key + "]");
				foreach (var item in pair.Value)
				{
					data.AppendLine("{0}={1}", item.Key, item.Value);
				}
			}

			return this.cryptoService.EncryptLeaseCertificate(data.ToString());
		}

		/// <summary>
		/// Returns the Base64 of the text's ASCII bytes; characters outside ASCII become '?' before
		/// encoding.
		/// </summary>
		private string HashLeaseInfo(string leaseInfo)
		{
			var byteArray = Encoding.ASCII.GetBytes(leaseInfo);
			return Convert.ToBase64String(byteArray);
		}
	}
}
