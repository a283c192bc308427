/*
 * Implements the repository's service members. Each one builds a request carrying the current
 * session handle, sends it to the license management service and passes the response through
 * Checked, which throws when the response carries a message. Responses are mapped to view models
 * and materialised with ToList before returning. The cloud calls also send credentials from
 * cloudUserAccountFactory, fetched anew on each call.
 */
using System.Collections.Generic;
using System.Linq;
using Melnotro.DxpAppServer.LicenseManagerUI.ViewModels;
using LicenseManager.Contracts.Messages;
using LicenseManager.Contracts.Data;

namespace Melnotro.DxpAppServer.LicenseManagerUI.Classes.Repositories
{
	/// <summary>
	/// The IEVSLicenseRepository members: each one call of the license management service with the current
	/// user's session; a message in the answer is the service's error.
	/// </summary>
	public partial class TORBETORLicenseRepository
	{
		private string Handle
		{
			// Calls the login result provider on every access, so a member that reads Handle and
			// User calls the provider twice.
			get { return torbetorLoginResultProvider().SessionId; }
		}

		/// <summary>
		/// An empty or null Message lets the response through; any other text, such as "x", is
		/// thrown as TORBETORLicenseRepositoryException with that text.
		/// </summary>
		private static T Checked<T>(T response) where T : LicenseManagerMethodResponse
		{
			if (!string.IsNullOrEmpty(response.Message))
			{
				throw new TORBETORLicenseRepositoryException(response.Message);
			}
			return response;
		}

		public IEnumerable<LicenseViewModel> Licenses
		{
			get
			{
				var result = Checked(torbetorLicenseManagerService.FindLicensesByAccountId(new FindLicensesByAccountRequest
				{
					Handle = Handle,
					AccountId = torbetorLoginResultProvider().User.AccountId
				}));
				// The counter holds the whole response and this repository, so the per-license
				// mapping can use both.
				var counter = new LicenseLeaseCounter { result = result, repository = this };
				return result.Licenses.Select(counter.ToLicenseViewModel).ToList();
			}
		}

		public IEnumerable<LicenseViewModel> CloudLicenses
		{
			get
			{
				// The cloud credentials are fetched anew for this call only.
				LoginRequest cloudUser = cloudUserAccountFactory();
				var result = Checked(torbetorLicenseManagerService.FindCloudLicensesByAccountId(new FindCloudLicensesByAccountRequest
				{
					Handle = Handle,
					AccountId = torbetorLoginResultProvider().User.AccountId,
					CloudUserLogin = cloudUser.Username,
					CloudUserPassword = cloudUser.Password
				}));
				var mapper = new CloudLicenseActivationMapper { result = result, repository = this };
				return result.Licenses.Select(mapper.ToLicenseViewModel).ToList();
			}
		}

		public IEnumerable<PermissionSetViewModel> PermissionSets
		{
			get
			{
				var result = Checked(torbetorLicenseManagerService.GetPermissionSets(new GetPermissionSetsRequest { Handle = Handle }));
				return result.PermissionSets.Select(ToPermissionSetViewModel).ToList();
			}
		}

		public void AddLicenseFromCloud(IList<string> licenseIds)
		{
			LoginRequest cloudUser = cloudUserAccountFactory();
			// Only the check matters here: the response is not used beyond it.
			Checked(torbetorLicenseManagerService.SyncCloudLicenses(new SyncCloudLicensesRequest
			{
				Handle = Handle,
				Licenses = licenseIds,
				CloudUserLogin = cloudUser.Username,
				CloudUserPassword = cloudUser.Password
			}));
		}

		public IEnumerable<LicenseLeaseViewModel> GetActiveLeasesForLicense(string licenseId)
		{
			var result = Checked(torbetorLicenseManagerService.GetActiveLeasesForLicense(new GetActiveLeasesForLicenseRequest
			{
				Handle = Handle,
				LicenseId = licenseId
			}));
			return result.LicenseLeases.Select(ToLicenseLeaseViewModel).ToList();
		}

		public LicenseGroupAssignmentListViewModel FindLicensesAssignmentByLicenseId(string licenseId)
		{
			var result = Checked(torbetorLicenseManagerService.FindLicensesAssignmentByLicenseId(new FindLicensesAssignmentByLicenseIdRequest
			{
				Handle = Handle,
				LicenseId = licenseId
			}));
			return new LicenseGroupAssignmentListViewModel
			{
				AssignmentList = result.LicenseAssignmentList.Select(ToLicenseGroupAssignmentViewModel).ToList()
			};
		}

		public IList<GroupAssignmentViewModel> GetAssignmentsByGroup(string groupId)
		{
			var result = Checked(torbetorLicenseManagerService.GetAssignmentsByGroup(new GetAssignmentsByGroupRequest
			{
				Handle = Handle,
				GroupId = groupId
			}));
			return result.Assignments.Select(ToGroupAssignmentViewModel).ToList();
		}

		public IEnumerable<LicenseViewModel> GetGroupAssignmentLicenses(string permissionSetId, string licenseId)
		{
			var result = Checked(torbetorLicenseManagerService.GetGroupAssignmentLicenses(new GetGroupAssignmentLicensesRequest
			{
				Handle = Handle,
				PermissionSetId = permissionSetId,
				LicenseId = licenseId
			}));
			// The counter holds the whole response and this repository, as in Licenses.
			var counter = new SafeLicenseLeaseCounter { response = result, repository = this };
			return result.Licenses.Select(counter.ToLicenseViewModel).ToList();
		}

		public void CreateOrUpdateLicenseGroupAssignment(LicenseGroupAssignmentViewModel licenseAssignment)
		{
			// View model fields are renamed for the service: SeatsCount becomes MaxUserCount,
			// AllowRoaming becomes AllowBorrow, AutoLeasing becomes AutoLease and
			// MaxRoamingDuration becomes MaxBorrowDuration. Active is always true, so this call
			// never deactivates an assignment.
			Checked(torbetorLicenseManagerService.CreateOrUpdateLicenseGroupAssignment(new CreateOrUpdateLicenseGroupAssignmentRequest
			{
				Handle = Handle,
				GroupLicenseAssignment = new LIC_GroupLicenseAssignment
				{
					Id = licenseAssignment.Id,
					LicenseId = licenseAssignment.LicenseId,
					PermissionSetGUID = licenseAssignment.PermissionSetId,
					GroupId = licenseAssignment.GroupId,
					MaxUserCount = licenseAssignment.SeatsCount,
					AllowBorrow = licenseAssignment.AllowRoaming,
					AutoLease = licenseAssignment.AutoLeasing,
					MaxBorrowDuration = licenseAssignment.MaxRoamingDuration,
					EnableWarningNotifications = licenseAssignment.EnableWarningNotifications,
					EnableRejectNotifications = licenseAssignment.EnableRejectNotifications,
					NotificationGroupGuid = licenseAssignment.NotificationGroupGuid,
					Active = true
				}
			}));
		}

		public void ForceReleaseLicenseLease(string licenseleaseId)
		{
			// The three removals share RemoveEntityRequest, and only the service method called
			// tells what EntityId identifies.
			Checked(torbetorLicenseManagerService.ForceReleaseLicenseLease(new RemoveEntityRequest { Handle = Handle, EntityId = licenseleaseId }));
		}

		public void RemoveLicense(string licenseId)
		{
			Checked(torbetorLicenseManagerService.RemoveLicense(new RemoveEntityRequest { Handle = Handle, EntityId = licenseId }));
		}

		public void RemoveLicenseAssignment(string licenseAssignmentId)
		{
			Checked(torbetorLicenseManagerService.RemoveLicenseAssignment(new RemoveEntityRequest { Handle = Handle, EntityId = licenseAssignmentId }));
		}

		public LicenseViewModel ImportLicense(string ecryptedLeasedLicense)
		{
			var result = Checked(torbetorLicenseManagerService.ImportLicense(new ImportLicenseRequest
			{
				Handle = Handle,
				EncryptedLicenseLease = ecryptedLeasedLicense
			}));
			// The imported license is converted with the same helper used for single license view
			// models.
			return ConverLICLicense(result.License);
		}
	}
}
