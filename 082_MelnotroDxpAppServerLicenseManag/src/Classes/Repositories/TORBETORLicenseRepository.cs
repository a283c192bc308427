/*
 * Turns license records from the license management service into view models for the UI, and
 * stores cloud credentials. ConverLICLicense is the shared mapping. Each nested helper holds a
 * service response plus this repository, so its ToLicenseViewModel can be passed to a Select to
 * add per-license lease counts or activation status on top of the base mapping. Static converters
 * map permission sets, lease certificates and group assignments field by field, turning missing
 * nullable counts and durations into 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Melnotro.DxpAppServer.LicenseManagerUI.ViewModels;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using LicenseManager.Contracts;
using LicenseManager.Contracts.Messages;
using LicenseManager.Contracts.Data;

namespace Melnotro.DxpAppServer.LicenseManagerUI.Classes.Repositories
{
	public partial class TORBETORLicenseRepository : IEVSLicenseRepository
	{
		private ILicenseManagementService torbetorLicenseManagerService;
		private Func<LoginRequest> cloudUserAccountFactory;
		private Func<IDSLoginResult> torbetorLoginResultProvider;

		public TORBETORLicenseRepository(ILicenseManagementService torbetorLicenseManagerService, Func<LoginRequest> cloudUserAccount, Func<IDSLoginResult> torbetorLoginResultProvider)
		{
			this.torbetorLicenseManagerService = torbetorLicenseManagerService;
			this.cloudUserAccountFactory = cloudUserAccount;
			this.torbetorLoginResultProvider = torbetorLoginResultProvider;
		}

		public void SaveCloudCredentials(string username, string password)
		{
			IDSClient indentityCloudClient = new IDSClient( AppsServerConfigWrapper.Instance.IndentityCloudServiceUrl );
			// Logs in to the cloud identity service with the given credentials before they are
			// stored; the NIS client then saves them as auto-update credentials under the local
			// session id.
			indentityCloudClient.Login(username, password, false);
			NisClient nisCloudClient = new NisClient( AppsServerConfigWrapper.Instance.NISServiceUrl, torbetorLoginResultProvider().SessionId);

			nisCloudClient.SetAutoUpdateCredentials( new Melnotro.Sdk.DxpAppServer.NisServiceProxy.NIS_UpdateCredentials() { RemoteUser = username, RemotePassword = password } );
		}

		private sealed class LicenseLeaseCounter {
			public FindLicensesByContactResponse result;
			public TORBETORLicenseRepository repository;

			public LicenseViewModel ToLicenseViewModel(LIC_License v)
			{
				var lvm = repository.ConverLICLicense(v);
				// Shows leases against seats, e.g. 3 active leases on a 10-user license gives "3 /
				// 10". The lease dictionary must hold an entry for every license mapped here.
				lvm.UserCount = result.LicenseLeases[v.Id] + " / " + v.UserCount;
				lvm.HaveActiveLeases = result.LicenseLeases[v.Id] > 0;
				return lvm;
			}
		}
		
		private sealed class CloudLicenseActivationMapper {
			public FindCloudLicensesByContactResponse result;
			public TORBETORLicenseRepository repository;

			public LicenseViewModel ToLicenseViewModel(LIC_License v)
			{
				var lvm = repository.ConverLICLicense(v);
				// Each mapped license needs an entry in LicenseActivationStatus, which is read by
				// id.
				lvm.Activated = result.LicenseActivationStatus[v.Id];
				return lvm;
			}
		}

		private LicenseViewModel ConverLICLicense(LIC_License license)
		{
			var lvm = new LicenseViewModel()
			{
				Id = license.Id,
				ActivationCode = license.ActivationCode,
				ExpirityDate = license.EndDate.HasValue ? license.EndDate : DateTime.MinValue,
				StartDate = license.StartDate.HasValue ? license.StartDate : DateTime.MinValue,
				UserCount = license.UserCount.ToString(),
				ProductName = license.PermissionSetName,
				PermissionSetId = license.PermissionSetGuid,
				ImportEnabled = license.EndDate.HasValue ? license.EndDate.Value.Date >= DateTime.Today : true,
			};

			// License types whose name contains PRIVATE SERVER or STANDALONE, in any letter case,
			// cannot be released. Otherwise one specific product line needs an admin to release,
			// and every other one can be released by the user.
			if (license.LicenseTypeName.ToUpper().Contains("PRIVATE SERVER") || license.LicenseTypeName.ToUpper().Contains("STANDALONE"))
			{
				lvm.CanBeReleased = LeaseReleasePossibility.None;
			}
			else
			{
				lvm.CanBeReleased = license.ProductLineGuid != "38AF0B7B-4126-4BC9-9680-2D2137B715CB" ? LeaseReleasePossibility.Self : LeaseReleasePossibility.Admin;
			}
			
			// Compares the upgrade-right expiry's date with today's UTC date. No expiry gives
			// Infinite, a later day gives Valid to plus the date as two-digit day, abbreviated
			// month and year, the same day gives Expires today, and an earlier day gives Expired
			// on plus that date.
			if (license.RightToUpgradeExpiryDate == null)
			{
				lvm.SubscriptionStatus = "Infinite";
			}
			else if (license.RightToUpgradeExpiryDate.Value.Date > DateTime.UtcNow.Date)
			{
				lvm.SubscriptionStatus = "Valid to " + license.RightToUpgradeExpiryDate.Value.ToString("dd-MMM-yyyy");
			}
			else if (license.RightToUpgradeExpiryDate.Value.Date == DateTime.UtcNow.Date)
			{
				lvm.SubscriptionStatus = "Expires today";
			}
			else
			{
				lvm.SubscriptionStatus = "Expired on " + license.RightToUpgradeExpiryDate.Value.ToString("dd-MMM-yyyy");
			}

			return lvm;
		}

		private static PermissionSetViewModel ToPermissionSetViewModel(LIC_PermissionSet pm)
		{
			return
				new PermissionSetViewModel()
				{
					Id = pm.Id,
					Name = pm.SetName,
				};
		}
		
		private static LicenseLeaseViewModel ToLicenseLeaseViewModel(LIC_LicenseLeaseCertificate l)
		{
			return
				new LicenseLeaseViewModel()
				{
					ContactId = l.ContactGUID,
					ExpirityDate = l.ExpiryTime,
					Id = l.Id,
					ParentLicenseId = l.ParentLicenseGUID,
					StartDate = l.StartTime,
				};
		}

		private sealed class SafeLicenseLeaseCounter {
			public FindLicensesByContactResponse response;
			public TORBETORLicenseRepository repository;

			public LicenseViewModel ToLicenseViewModel(LIC_License v)
			{
				var lvm = repository.ConverLICLicense(v);
				// Unlike LicenseLeaseCounter, a license absent from LicenseLeases shows 0 leases
				// and no active leases instead of failing the dictionary lookup.
				lvm.UserCount = (response.LicenseLeases.ContainsKey(v.Id) ? response.LicenseLeases[v.Id].ToString() : "0") + " / " + v.UserCount;
				lvm.HaveActiveLeases = response.LicenseLeases.ContainsKey(v.Id) ? response.LicenseLeases[v.Id] > 0 : false;
				return lvm;
			}
		}
		
		private static GroupAssignmentViewModel ToGroupAssignmentViewModel(LIC_GroupLicenseAssignmentExt a)
		{
			return new GroupAssignmentViewModel
			{
				AllowRoaming = a.AllowBorrow,
				AutoLeasing = a.AutoLease,
				GroupId = a.GroupId,
				Id = a.Id,
				LeasesCount = a.LeasesCount,
				LicenseId = a.LicenseId,
				LicenseActivationCode = a.LicenseActivationCode,
				MaxRoamingDuration = a.MaxBorrowDuration != null ? a.MaxBorrowDuration.Value : 0,
				PermissionSetId = a.PermissionSetGUID,
				PermissionSetName = a.PermissionSetName,
				SeatsCount = a.MaxUserCount != null ? a.MaxUserCount.Value : 0,
				EnableRejectNotifications = a.EnableRejectNotifications,
				EnableWarningNotifications = a.EnableWarningNotifications,
				NotificationGroupGuid = a.NotificationGroupGuid
			};
		}

		private static LicenseGroupAssignmentViewModel ToLicenseGroupAssignmentViewModel(LIC_GroupLicenseAssignment v)
		{
			var model = new LicenseGroupAssignmentViewModel();
			
			model.Id = v.Id;
			model.AllowRoaming = v.AllowBorrow;
			model.AutoLeasing = v.AutoLease;
			model.GroupId = v.GroupId;
			model.LicenseId = v.LicenseId;
			model.PermissionSetId = v.PermissionSetGUID;
			model.SeatsCount = v.MaxUserCount != null ? v.MaxUserCount.GetValueOrDefault() : 0;
			model.MaxRoamingDuration = v.MaxBorrowDuration != null ? v.MaxBorrowDuration.GetValueOrDefault() : 0;
			model.EnableRejectNotifications = v.EnableRejectNotifications;
			model.EnableWarningNotifications = v.EnableWarningNotifications;
			model.NotificationGroupGuid = v.NotificationGroupGuid;
			
			return model;
		}
	}
}
