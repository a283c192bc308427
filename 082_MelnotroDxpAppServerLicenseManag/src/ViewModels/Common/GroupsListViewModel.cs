/*
 * Builds the group picker list for the current session: it asks the license management service for
 * the lease certificate groups of an account and turns each usable one into a LicenseGroupModel. A
 * null response, a null collection or an empty collection all give an empty list, never null.
 */
using System.Collections.Generic;
using System.Linq;

using Melnotro.DxpAppServer.LicenseManagerUI.Models.License;
using Melnotro.Sdk.DxpAppServer.Web;

using LicenseManager.Contracts;
using LicenseManager.Contracts.Data;
using LicenseManager.Contracts.Messages;


namespace Melnotro.DxpAppServer.LicenseManagerUI.ViewModels.Common
{
    public class GroupsListViewModel
    {
        public List<LicenseGroupModel> Groups { get; set; }


        public GroupsListViewModel()
        {
            Groups = new List<LicenseGroupModel>();
        }

        public static GroupsListViewModel Create(ILicenseManagementService licenseManagementService, string organisationGuid = "")
        {
            var groupsList = new GroupsListViewModel();
            var getLicenseGroupsResponse = licenseManagementService.GetLeaseCertificateGroups(new GetLeaseCertificateGroupsRequest
            {
                Handle = IDSUtils.CurrentUser().SessionID,
                AccountGuid = organisationGuid
            });
            if (getLicenseGroupsResponse == null)
            {
                return groupsList;
            }

            if (getLicenseGroupsResponse.LeaseCertificateGroups == null)
            {
                return groupsList;
            }
            if (getLicenseGroupsResponse.LeaseCertificateGroups.Count() == 0)
            {
                return groupsList;
            }

            var groups = getLicenseGroupsResponse.LeaseCertificateGroups.ToList();
            for (var i = 0; i <= groups.Count - 1; i++)
            {
                var group = groups[i];
                // A group with neither an Hrid nor a Name has no label to show, so it is dropped.
                if (string.IsNullOrWhiteSpace(group.Hrid) && string.IsNullOrWhiteSpace(group.Name))
                {
                    continue;
                }
                // HRID falls back to Name only when Hrid is null or empty; a whitespace-only Hrid
                // such as " " is kept, since the skip test above uses IsNullOrWhiteSpace and this
                // one does not. Name is not set here.
                groupsList.Groups.Add(new LicenseGroupModel
                {
                    GUID = group.Id,
                    HRID = string.IsNullOrEmpty(group.Hrid) ? group.Name : group.Hrid
                });
            }

            return groupsList;
        }
    }
}
