/*
 * Serves the license manager page's Ajax calls as Web API actions behind VaultAuthorize. Each
 * action hands its arguments to the injected ILicenseManager and returns the result as is, as a
 * list, or wrapped in a response object. The controller keeps no state beyond that manager, so the
 * actions can be called in any order. Several actions turn bad input or manager failures into
 * exceptions whose message starts with a prefix naming the action.
 */
namespace Melnotro.DxpAppServer.LicenseManagerUI.Controllers
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;
    using System.Net.Http;
    using System.Web.Http;
    using System.Web.Http.Controllers;
    using Melnotro.DxpAppServer.LicenseManagerUI.ViewModels;
    using Melnotro.DxpAppServer.Shell.Classes.ExceptionManagement;
    using Melnotro.Sdk.DxpAppServer.Web;

    using Classes;

    [VaultAuthorize]
    public class AjaxController : ApiController 
    {
        /// <summary>
        /// Set once by the constructor; every action below reads or writes through it.
        /// </summary>
        private ILicenseManager licenseManager;

        /// <summary>
        /// The manager comes in as a constructor argument rather than being created here, so any
        /// ILicenseManager implementation can be passed in.
        /// </summary>
        public AjaxController(ILicenseManager licenseManager)
        {
            this.licenseManager = licenseManager;
        }

        /// <summary>
        /// Returns all local licenses, plus the active leases of one license when expandedLicenseId
        /// is given. For example, with licenses A, B and C and expandedLicenseId B, only B gets
        /// Leases filled. An Id that matches no license leaves every Leases untouched.
        /// </summary>
        [HttpPost]
        public GetLicensesResponse GetLicenses(string expandedLicenseId)
        {
            var response = new GetLicensesResponse
                               {
                                   Licenses = licenseManager.LocalLicenses.ToList()
                               };

            if (response.Licenses == null)
            {
                throw new Exception("Licenses not found");
            }

            if (!String.IsNullOrEmpty(expandedLicenseId))
            {
                // The loop stops at the first match, so a later license with the same Id would not
                // get its leases.
                foreach (var license in response.Licenses)
                {
                    if (license.Id == expandedLicenseId)
                    {
                        license.Leases = licenseManager.GetActiveLeasesForLicense(license.Id);

                        break;
                    }
                }
            }

            return response;
        }

        [HttpGet]
        public List<LicenseLeaseViewModel> GetLicenseLeases(string licenseId)
        {
            // A null or empty Id is refused before the manager is called.
            if (String.IsNullOrEmpty(licenseId))
            {
                throw new Exception("Incorrect License Id");
            }

            var licenseLeases = licenseManager.GetActiveLeasesForLicense(licenseId);

            return licenseLeases.ToList();
        }

        [HttpGet]
        public GetLicensesResponse GetGroupAssignmentLicenses(string permissionSetId, string licenseId)
        {
            var response = new GetLicensesResponse
                               {
                                   Licenses = licenseManager.GetGroupAssignmentLicenses(permissionSetId, licenseId).ToList()
                               };

            if (response.Licenses == null)
            {
                throw new Exception("Licenses not found");
            }

            return response;
        }

        [HttpPost]
        public GetLicensesResponse GetCloudLicenses()
        {
            // Unlike the other listing actions, this one raises MelnotroWebException with status
            // 500 when the manager returns null. It also assigns the collection directly instead
            // of copying it to a list.
            var cloudLicenesInformation = licenseManager.CloudLicenses;
            if (cloudLicenesInformation == null)
            {
                throw new MelnotroWebException(HttpStatusCode.InternalServerError, "Licenses not found", null);
            }

            var response = new GetLicensesResponse { Licenses = cloudLicenesInformation };

            return response;
        }

        [HttpPost]
        public void SyncCloudLicenses(IList<string> licenseIdList)
        {
            // Only forwards the ids; the manager decides which licenses are added.
            licenseManager.AddLicenseFromCloud(licenseIdList);
        }

        [HttpPost]
        public void CloudLogin(CloudCredentialsRequest credentials)
        {
            // Passes the posted user and password to the manager; a null request body makes the
            // property access throw.
            licenseManager.SaveCloudCredentials(credentials.RemoteUser, credentials.RemotePassword);
        }

        [HttpGet]
        public List<GroupViewModel> GetGroupsList()
        {
            return licenseManager.GroupsWithMemberCount.ToList();
        }

        [HttpGet]
        public GetGroupAssignmentsResponse GetGroupAssignments(string groupId)
        {
            var assignments = licenseManager.GetGroupAssignments(groupId);
            var response = new GetGroupAssignmentsResponse { Assignments = assignments };
            return response;
        }

        [HttpGet]
        public GetLicenseGroupAssignmentResponse GetLicenseGroupAssignments(string licenseId)
        {
            var assignments = licenseManager.GetLicenseGroupAssignment(licenseId);
            var response = new GetLicenseGroupAssignmentResponse { Assignments = assignments };
            return response;
        }

        [HttpGet]
        public List<PermissionSetViewModel> GetPermissionSets()
        {
            return licenseManager.PermissionSets.ToList();
        }

        [HttpPost]
        public void AddOrUpdateLicenseAssignment(LicenseGroupAssignmentViewModel licenseAssignment)
        {
            licenseManager.CreateOrUpdateLicenseGroupAssignment(licenseAssignment);
            // Throws only when the assignment names neither a permission set nor a license; having
            // either one set is enough to pass.
            if (string.IsNullOrEmpty(licenseAssignment.PermissionSetId) && string.IsNullOrEmpty(licenseAssignment.LicenseId))
            {
                throw new Exception("Failed to update Group Assignment: assignment object is undefined.");
            }
        }

        [HttpPost]
        public void ForceReleaseLicenseLease(string licenseLeaseId)
        {
            if (string.IsNullOrEmpty(licenseLeaseId))
            {
                // Uses the same message prefix as the wrapped manager failure below, so both
                // errors read alike on the client.
                throw new Exception("Failed to release certificate: licenseLeaseId cannot be empty");
            }

            try
            {
                licenseManager.ForceReleaseLicenseLease(licenseLeaseId);
            }
            catch (Exception e)
            {
                // The manager's exception is kept as InnerException, and its message is appended
                // after the prefix.
                throw new Exception("Failed to release certificate: " + e.Message, e);
            }
        }

        [HttpGet]
        public void RemoveLicense(string licenseId)
        {
            licenseManager.RemoveLicense(licenseId);
        }

        [HttpGet]
        public void RemoveLicenseAssignment(string licenseAssignmentId)
        {
            licenseManager.RemoveLicenseAssignment(licenseAssignmentId);
        }

        [HttpPost]
        public void KillSession(string userId)
        {
            licenseManager.KillSession(userId);
        }

        [HttpPost]
        public GetLicensesResponse ImportLicense(ImportLicenseViewModel encryptedLeasedLicense)
        {
            try
            {
                // Returns the single imported license in the same GetLicensesResponse shape that
                // the listing actions use.
                var license = licenseManager.ImportLicense(encryptedLeasedLicense.EncryptedLeasedLicense);
                return new GetLicensesResponse { Licenses = new List<LicenseViewModel>() { license } };
            }
            catch (Exception e)
            {
                throw new Exception("Failed to import license: " + e.Message, e);
            }
        }

        /// <summary>
        /// Display users in grid
        /// </summary>
        /// <returns>IEnumerable</returns>
        [HttpGet]
        public IEnumerable<UserViewModel> GetUsers()
        {
            // The false argument is passed through unchanged; its effect is decided by the
            // manager.
            return licenseManager.Users(false);
        }

        /// <summary>
        /// Display groups in grid
        /// </summary>
        /// <returns>IEnumerable</returns>
        [HttpGet]
        public IEnumerable<GroupViewModel> GetGroups()
        {
            return licenseManager.Groups;
        }
    }
}
