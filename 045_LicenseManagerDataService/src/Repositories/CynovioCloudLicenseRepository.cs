/*
 * Reads licenses, lease certificates and lookup lists from a cloud license service port, signing
 * in to an identity service before every call. Init stores the credentials, and each public method
 * hands a lambda to ProcessRequest, which logs in with them and passes the login result so its
 * SessionId becomes the request Handle. License records go through ConvertLicense, which copies
 * shared members and then maps the GUID-named fields and empty dates. Other records become model
 * types through casts. Init must run first, or the login is made with null credentials.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Xml.Serialization;
using Unity;
using LicenseManager.Contracts.CloudLicenseManagerAPI;
using LicenseManager.Crypto;
using LicenseManager.DataService.Models;
using System.Linq;
using LicenseManager.Contracts.Data;
using LicenseManager.Common;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.NetConfiguration.Classes;

namespace LicenseManager.DataService.Repositories
{
	public class CynovioCloudLicenseRepository : ICloudLicenseRepository
	{
		#region Fields

		/// <summary>
		/// Port that every license and lookup request goes through; it is set once in the
		/// constructor.
		/// </summary>
		private readonly LicenseAPIPort cloudLicensesService;
		/// <summary>
		/// Called once per request, so no identity client is kept between calls.
		/// </summary>
		private Func<IDSClient> idsClientFactory;

		/// <summary>
		/// Product line GUIDs sent as the filter by both license lookups.
		/// </summary>
		private IList<string> productLineFilter;

		private string cloudLogin;
		private string cloudPassword;

		#endregion

		#region Constructor

		public CynovioCloudLicenseRepository(LicenseAPIPort cloudLicensesService, [Dependency("CloudClientFactory")] Func<IDSClient> idsClientFactory, [Dependency("ProductLinesFilter")] IList<string> productLineFilter)
		{
			this.cloudLicensesService = cloudLicensesService;
			// The lambda reads the configured identity URL each time it runs, so a changed setting
			// takes effect on the next request.
			this.idsClientFactory = () => { return new IDSClient(AppsServerConfigWrapper.Instance.IndentityCloudServiceUrl); };
			this.productLineFilter = productLineFilter;
		}		

		#endregion

		#region Public methods

		/// <summary>
		/// Only stores the values; no login happens until a lookup runs ProcessRequest.
		/// </summary>
		public void Init(string cloudLogin, string cloudPassword)
		{
			this.cloudLogin = cloudLogin;
			this.cloudPassword = cloudPassword;
		}

		public IList<License> FindAvailableLicenses()
		{
			// An empty productLineFilter is still sent, as an empty list.
			return ProcessRequest(lr =>
			{
				_StringList productLines = new _StringList();
				productLines.AddRange(this.productLineFilter);

				GetLIC_AvailablePrivateServerLicensesResponse response =
					this.cloudLicensesService.GetLIC_AvailablePrivateServerLicenses(new GetLIC_AvailablePrivateServerLicensesRequest()
					{
						ProductLineGUIDs = productLines,
						Handle = lr.SessionId
					});

				return response.LicenseDetails.Licenses.Select(v => ConvertLicense(v)).ToList();
			});
		}

		public IList<License> FindLicensesByIdList(IList<string> licensesIds)
		{
			return ProcessRequest(lr =>
			{
				_StringList productLines = new _StringList();
				productLines.AddRange(this.productLineFilter);

				GetLIC_AvailablePrivateServerLicensesResponse response =
					this.cloudLicensesService.GetLIC_AvailablePrivateServerLicenses(new GetLIC_AvailablePrivateServerLicensesRequest()
					{
						ProductLineGUIDs = productLines,
						Handle = lr.SessionId
					});

				// Filtering happens locally after every license for the product lines is fetched.
				// For a plain List<string>, Contains compares with ordinal equality, so an id that
				// differs only in letter case is not matched.
				return response.LicenseDetails.Licenses.Where(v => licensesIds.Contains(v.GUID)).Select(v => ConvertLicense(v)).ToList();
			});
		}

		public IList<LicenseManager.Contracts.Data.LIC_LicenseLeaseCertificate> GetActiveLeasesFromCloudLicenses(IList<string> licenseIdList)
		{
			return ProcessRequest(lr =>
			{
				_StringList licenses = new _StringList();
				licenses.AddRange(licenseIdList);

				GetLIC_ActiveLeasesForLicensesResponse response =
					this.cloudLicensesService.GetLIC_ActiveLeasesForLicenses(new GetLIC_ActiveLeasesForLicensesRequest()
					{
						LicenseGUIDs = licenses,
						Handle = lr.SessionId
					});

				// Each certificate is converted to the contract type with an explicit cast.
				return response.LeaseCertificates.LeaseCertificates.Select(v => (LicenseManager.Contracts.Data.LIC_LicenseLeaseCertificate)v).ToList();
			});
		}

		public LeasedLicense LeaseLicense(string licenseId)
		{
			// The id is upper-cased before it is sent, so "ab12" goes out as "AB12". A null
			// licenseId throws NullReferenceException here.
			return ProcessRequest(lr =>
			{
				LeasePrivateServerLicenseResponse response =
					this.cloudLicensesService.LeasePrivateServerLicense(new LeasePrivateServerLicenseRequest()
					{
						Handle = lr.SessionId,
						LicenseGUID = licenseId.ToString().ToUpper()
					});

				// Only the first leased license is returned. An empty list yields the type's
				// default value.
				return response.LeasedLicenses.LeasedLicenses.ToList().Select(v => (LeasedLicense)v).FirstOrDefault();
			});
		}

		public IList<ProductLine> FindAllProductLines()
		{
			return ProcessRequest(lr =>
			{
				// An empty Filter is passed for each of the four lookup lists.
				GetLIC_ProductLinesResponse response =
					this.cloudLicensesService.GetLIC_ProductLines(new GetLIC_ProductLinesRequest()
					{
						Handle = lr.SessionId,
						Filter = String.Empty
					});

				return response.WebResult.Records.Select(v => (ProductLine)v).ToList();
			});
		}

		public IList<GeographicScope> FindAllGeographicScopes()
		{
			return ProcessRequest(lr =>
			{
				GetLIC_LicenseGeographicScopesResponse response =
					this.cloudLicensesService.GetLIC_LicenseGeographicScopes(new GetLIC_LicenseGeographicScopesRequest()
					{
						Handle = lr.SessionId,
						Filter = String.Empty
					});

				return response.WebResult.Records.Select(v => (GeographicScope)v).ToList();
			});
		}

		public IList<LicenseType> FindAllLicenseTypes()
		{
			return ProcessRequest(lr =>
			{
				GetLIC_LicenseKindsResponse response =
					this.cloudLicensesService.GetLIC_LicenseKinds(new GetLIC_LicenseKindsRequest()
					{
						Handle = lr.SessionId,
						Filter = String.Empty
					});

				return response.WebResult.Records.Select(v => (LicenseType)v).ToList();
			});
		}

		public IList<LicenseUsage> FindAllLicenseUsages()
		{
			return ProcessRequest(lr =>
			{
				GetLIC_LicenseUsagesResponse response =
					this.cloudLicensesService.GetLIC_LicenseUsages(new GetLIC_LicenseUsagesRequest()
					{
						Handle = lr.SessionId,
						Filter = String.Empty
					});

				return response.WebResult.Records.Select(v => (LicenseUsage)v).ToList();
			});
		}

		#endregion

		#region Private methods

		/// <summary>
		/// A date left at DateTime.MinValue becomes null; any other value passes through unchanged.
		/// </summary>
		private DateTime? SetDate(DateTime date)
		{
			if (date != DateTime.MinValue)
				return date;

			return null;
		}

		private License ConvertLicense(LicenseManager.Contracts.CloudLicenseManagerAPI.LIC_License license)
		{
			LicenseManager.Contracts.Data.LIC_License newLicense = new LicenseManager.Contracts.Data.LIC_License();
			// The copy must come first so that the explicit assignments below win. They map the
			// members whose names differ in casing or suffix, such as GUID to Id.
			ObjectCopier.CopyObject(license, ref newLicense);

			newLicense.Id = license.GUID;
			newLicense.CreatedBy = license.CreatedByGUID;
			newLicense.PermissionSetGuid = license.PermissionSetGUID;
			newLicense.ProductLineGuid = license.ProductLineGUID;
			newLicense.ContactGuid = license.ContactGUID;
			newLicense.GeographicScopeGuid = license.GeographicScopeGUID;
			newLicense.LicenseKindGuid = license.LicenseKindGUID;
			newLicense.LicenseUsageGuid = license.LicenseUsageGUID;
			newLicense.ProductId = license.ProductGUID;
			newLicense.SubscriptionGuid = license.SubscriptionGUID;

			// Sets the three dates after the copy, so a MinValue date ends up as null.
			newLicense.StartDate = SetDate(license.StartDate);
			newLicense.EndDate = SetDate(license.EndDate);
			newLicense.RightToUpgradeExpiryDate = SetDate(license.RightToUpgradeExpiryDate);

			return (License)newLicense;
		}

		#region Request Processing

		/// <summary>
		/// Runs a fresh login for every call and passes the whole login result to the lambda.
		/// </summary>
		private T ProcessRequest<T>(Func<IDSLoginResult, T> processingFunction)
		{
			IDSClient client = this.idsClientFactory();
			IDSLoginResult loginResult = client.Login(cloudLogin, cloudPassword, true);

			// A login with no User stops the request before processingFunction runs, and surfaces
			// as an ApplicationException.
			if (loginResult.User == null)
			{
				throw new ApplicationException("Melnotro portal authorization failed.");
			}

			return processingFunction(loginResult);
		}

		#endregion

		#endregion
	}
}
