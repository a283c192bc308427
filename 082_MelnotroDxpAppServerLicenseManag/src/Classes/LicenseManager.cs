/*
 * Implements ILicenseManager as a thin layer over three repositories. Licenses, leases,
 * assignments and permission sets come from the license repository, groups come from the groups
 * repository and users from the user repository. Most members pass straight through to one
 * repository. The lease and assignment lookups combine data across repositories to fill in
 * contact, user or group names. The first two of these wrap any failure in an Exception that names
 * the license or group id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Melnotro.DxpAppServer.LicenseManagerUI.Classes.Repositories;
using Melnotro.DxpAppServer.LicenseManagerUI.Classes.Extensions;
using Melnotro.DxpAppServer.LicenseManagerUI.ViewModels;
using Melnotro.Sdk.DxpAppServer;
using LicenseManager.Contracts;
using LicenseManager.Contracts.Messages;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Melnotro.DxpAppServer.LicenseManagerUI.Classes
{
    /// <summary>
    /// Writes dates as the full month name, a two-digit day and a four-digit year, such as "March
    /// 05, 2015", and drops the time.
    /// </summary>
    public class LongDateConverter : IsoDateTimeConverter
    {
        public LongDateConverter()
        {
            DateTimeFormat = "MMMM dd, yyyy";
        }
    }

    public class LicenseManager : ILicenseManager
    {
        /// <summary>
        /// Despite its name, this repository serves LocalLicenses, CloudLicenses and PermissionSets
        /// alike.
        /// </summary>
        private readonly IEVSLicenseRepository localLicenseRepository;
        private readonly IGroupsRepository groupsRepository;

        private readonly IUserRepository userRepository;

        #region Properties

        /// <summary>
        /// These properties query their repository on every get; nothing is cached here.
        /// </summary>
        public IEnumerable<LicenseViewModel> LocalLicenses
        {
            get { return localLicenseRepository.Licenses; }
        }

        public IEnumerable<LicenseViewModel> CloudLicenses
        {
            get { return localLicenseRepository.CloudLicenses; }
        }
              
        public IEnumerable<GroupViewModel> Groups
        {
            get { return groupsRepository.FindAllGroups(); }
        }

        public IEnumerable<GroupViewModel> GroupsWithMemberCount
        {
            get { return  groupsRepository.FindAllGroupsWithCounters(); }
        }

        /// <summary>
        /// The includeSystem flag defaults to true and is passed to the repository unchanged.
        /// </summary>
        public IEnumerable<UserViewModel> Users(bool includeSystem = true)
        {
            return userRepository.Users(includeSystem);
        }

        public IEnumerable<PermissionSetViewModel> PermissionSets
        {
            get { return localLicenseRepository.PermissionSets; }
        }
        #endregion Properties

        #region Constructors
        public LicenseManager(IEVSLicenseRepository localLicenseRepository, IGroupsRepository groupsRepository, IUserRepository userRepository)
        {
            this.localLicenseRepository = localLicenseRepository;
            this.groupsRepository = groupsRepository;
            this.userRepository = userRepository;
        }
        #endregion Constructors   

        /// <summary>
        /// As an explicit interface implementation, this method can only be called through an
        /// ILicenseManager reference.
        /// </summary>
        void ILicenseManager.AddLicenseFromCloud(IList<string> licenseIds)
        {
            localLicenseRepository.AddLicenseFromCloud(licenseIds);
        }

        public void SaveCloudCredentials(string username, string password)
        {
            localLicenseRepository.SaveCloudCredentials(username, password);
        }

        /// <summary>
        /// Loads the active leases and all users, system users included, and copies each matching
        /// user's Name into the lease's ContactName; a lease with no matching user keeps its
        /// existing ContactName.
        /// </summary>
        public IEnumerable<LicenseLeaseViewModel> GetActiveLeasesForLicense(string licenseId)
        {
            try
            {
                var activeLeases = localLicenseRepository.GetActiveLeasesForLicense(licenseId);
                IEnumerable<UserViewModel> users = Users();

                foreach (var lease in activeLeases)
                {

                    // A linear search for each lease, so the work grows with the number of leases
                    // times the number of users.
                    UserViewModel user = users.FirstOrDefault(u => u.Id == lease.ContactId);

                    if (user != null)
                    {
                        lease.ContactName = user.Name;
                    }
                }

                return activeLeases;
            }
            catch (Exception ex)
            {
                // Any failure, including one from the repositories, is rethrown as a plain
                // Exception with the license id in the message and the original as its inner
                // exception.
                throw new Exception("Failed to retrieve active leases for license " + licenseId, ex);
            }
        }

        /// <summary>
        /// Combines the group id, the names of the group's members and that group's license
        /// assignments into one view model.
        /// </summary>
        public GroupAssignmentsViewModel GetGroupAssignments(string groupId)
        {
            try
            {
                var assignments = new GroupAssignmentsViewModel {GroupId = groupId};

                IEnumerable<UserViewModel> usersInGroup = userRepository.GetUsersInGroup(groupId);

                assignments.UserNames = usersInGroup.Select(u => u.Name).ToList();
                assignments.Assignments = localLicenseRepository.GetAssignmentsByGroup(groupId);

                return assignments;
            }
            catch (Exception ex)
            {
                throw new Exception("Failed to retrieve group assignmenst for group " + groupId, ex);
            }
        }

        public LicenseGroupAssignmentListViewModel GetLicenseGroupAssignment(string licenseId)
        {
            LicenseGroupAssignmentListViewModel result = localLicenseRepository.FindLicensesAssignmentByLicenseId(licenseId);
            // All groups are fetched once and used both for the result's Groups list and for each
            // assignment's name lookup.
            IList<GroupViewModel> allGroups = groupsRepository.FindAllGroups();
            result.Groups = allGroups;
            foreach (LicenseGroupAssignmentViewModel item in result.AssignmentList)
            {
                // This is the same reference as item, so setting GroupName updates the list inside
                // the returned result.
                LicenseGroupAssignmentViewModel viewModel = item;

                // That one fixed id stands for every user and gets the name "All Users" without a
                // group lookup. Any other id is looked up in FindAllGroups, and the name is left
                // null when no group matches.
                viewModel.GroupName = item.GroupId == "044927FF-D489-11E1-A429-385E32E0CE67"
                    ? "All Users"
                    : allGroups.Where(x => x.Id == item.GroupId).Select(x => x.Name).FirstOrDefault();
            }

            return result;
        }

        public IEnumerable<LicenseViewModel> GetGroupAssignmentLicenses(string permissionSetId, string licenseId)
        {
            return localLicenseRepository.GetGroupAssignmentLicenses(permissionSetId, licenseId);
        }

        public void CreateOrUpdateLicenseGroupAssignment(LicenseGroupAssignmentViewModel licenseAssignment)
        {
            localLicenseRepository.CreateOrUpdateLicenseGroupAssignment(licenseAssignment);
        }

        public void RemoveLicense(string licenseId)
        {
            localLicenseRepository.RemoveLicense(licenseId);
        }

        public void ForceReleaseLicenseLease(string licenseleaseId)
        {
            localLicenseRepository.ForceReleaseLicenseLease(licenseleaseId);
        }

        public void RemoveLicenseAssignment(string licenseAssignmentId)
        {
            localLicenseRepository.RemoveLicenseAssignment(licenseAssignmentId);
        }

        /// <summary>
        /// The user id is passed to the repository's KillUserSession.
        /// </summary>
        public void KillSession(string userId)
        {
            userRepository.KillUserSession(userId);
        }

        /// <summary>
        /// The encrypted string is passed to the repository unchanged, and the repository's license
        /// view model is returned.
        /// </summary>
        public LicenseViewModel ImportLicense(string encryptedLeasedLicense)
        {
            return localLicenseRepository.ImportLicense(encryptedLeasedLicense);
        }     
    }
}
