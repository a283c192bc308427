/*
 * Queries license-assignment and license views for group license assignments and for the licenses
 * tied to them. Each method builds one or more boolean predicate expressions over a view type and
 * hands them to GetItems, together with a selector for the entity set and a factory for the result
 * type. Optional arguments add a predicate only when they are set, so leaving one empty widens the
 * query instead of matching empty values.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using LicenseManager.Common;
using LicenseManager.Contracts.Data;
using LicenseManager.DataService.Models;

namespace LicenseManager.DataService
{
	public abstract partial class DataServiceBase : IDataService
	{
		/// <summary>
		/// Always requires active assignments whose license and group are also active. Each
		/// nonempty argument adds one equality predicate to that base condition.
		/// </summary>
		public IEnumerable<LIC_GroupLicenseAssignment> RetrieveGroupLicenseAssignments(IEnumerable<string> guids, string licenseGuid, string contactGuid, string productLineGuid)
		{
			var listParams = new List<Expression<Func<LicenseAssignmentView, bool>>>
			{
				x => x.IsActive == 1 && x.LicenseIsActive == 1 && x.GroupIsActive == 1
			};
			if (string.IsNullOrEmpty(licenseGuid) == false)
				listParams.Add(x => x.LicenseId == licenseGuid);
			if (string.IsNullOrEmpty(contactGuid) == false)
				listParams.Add(x => x.ContactGuid == contactGuid);
			if (string.IsNullOrEmpty(productLineGuid) == false)
				listParams.Add(x => x.ProductLineGuid == productLineGuid);
			// Materialises guids once so Count and Contains do not enumerate it again. A null
			// guids throws here, while an empty list adds no group restriction, which returns
			// assignments across all groups.
			IList<string> items = guids as IList<string> ?? guids.ToList();
			if (items.Count > 0)
				listParams.Add(x => items.Contains(x.GroupId));
			return GetItems<LIC_GroupLicenseAssignment, LicenseAssignmentView>(entities => entities.LicenseAssignmentsView, () => new LIC_GroupLicenseAssignment(), listParams.ToArray());
		}
		public IEnumerable<LIC_GroupLicenseAssignment> RetrieveGroupLicenseAssignments(bool isActive, string licenseGuid, string groupAccountGuid)
		{
			// The view stores flags as integers, so true is compared as 1 and false as 0.
			return GetItems<LIC_GroupLicenseAssignment, LicenseAssignmentView>(entities => entities.LicenseAssignmentsView, () => new LIC_GroupLicenseAssignment(), _ => _.IsActive == (isActive == true ? 1 : 0) && _.LicenseId == licenseGuid && _.GroupAccountGuid == groupAccountGuid);
		}
		public IEnumerable<LIC_GroupLicenseAssignment> RetrieveGroupLicenseAssignments(bool isActive, string licenseGuid, string groupAccountGuid, int maxUserCount)
		{
			// The count comparison is strict: with maxUserCount 5, only rows whose MaxUserCount is
			// 6 or more match.
			return GetItems<LIC_GroupLicenseAssignment, LicenseAssignmentView>(entities => entities.LicenseAssignmentsView, () => new LIC_GroupLicenseAssignment(), _ => _.IsActive == (isActive == true? 1 : 0) && _.LicenseId == licenseGuid && _.GroupAccountGuid == groupAccountGuid && _.MaxUserCount > maxUserCount);
		}
		public IEnumerable<LIC_GroupLicenseAssignment> RetrieveGroupLicenseAssignments(string id, bool? isActive, bool? licenseIsActive, bool? groupIsActive)
		{
			var listParams = new List<Expression<Func<LicenseAssignmentView, bool>>>
			{
				_ => _.Id == id
			};
			// A null flag leaves that column unfiltered, so only Id is always constrained.
			if(isActive != null)
				listParams.Add(x => x.IsActive == (isActive.Value == true? 1 : 0));
			if (licenseIsActive != null)
				listParams.Add(x => x.LicenseIsActive == (licenseIsActive.Value == true ? 1 : 0));
			if (groupIsActive != null)
				listParams.Add(x => x.GroupIsActive == (groupIsActive.Value == true ? 1 : 0));
			return GetItems<LIC_GroupLicenseAssignment, LicenseAssignmentView>(entities => entities.LicenseAssignmentsView, () => new LIC_GroupLicenseAssignment(), listParams.ToArray());
		}
		public IEnumerable<LIC_GroupLicenseAssignment> RetrieveGroupLicenseAssignments(string filter)
		{
			// The filter text is run as a raw SQL query against the view's entity set, and no
			// predicates are passed, so the query text alone decides which rows come back.
			return GetItems<LIC_GroupLicenseAssignment, LicenseAssignmentView>(entities => entities.LicenseAssignmentsView.SqlQuery(filter).AsQueryable(), () => new LIC_GroupLicenseAssignment());
		}
		public IEnumerable<LIC_License> RetrieveStandaloneLicenses_ForLicenseAssignments(IEnumerable<LIC_GroupLicenseAssignment> licenseAssignments, string version)
		{
			IList<LIC_GroupLicenseAssignment> items = licenseAssignments as IList<LIC_GroupLicenseAssignment> ?? licenseAssignments.ToList();
            // Returning early avoids running the query with no id restriction, which would return
            // every active standalone license.
            if (items.Count == 0)
                return Enumerable.Empty<LIC_License>();
            var listParams = new List<Expression<Func<LicenseView, bool>>>
			{
				x => x.LicenseTypeName.Contains("Standalone")
			};
			if (string.IsNullOrEmpty(version) == false)
				listParams.Add(x => x.PermissionSetName.Contains(version));
			listParams.Add(x => x.IsActive == 1);
			var guids = items.Select(x => x.LicenseId).Distinct().ToList();
			var permissionSetGuids = items.Select(x => x.PermissionSetGUID).Distinct().ToList();
			// For assignments with LicenseId L1/P1 and L1/P2, guids is [L1] and permissionSetGuids
			// is [P1, P2], so a license matches if its Id is L1 or its permission set is P1 or P2.
			if (guids.Count > 0 && permissionSetGuids.Count > 0)
			{
				listParams.Add(x => guids.Contains(x.Id) || permissionSetGuids.Contains(x.PermissionSetGuid));
			}
			else if (guids.Count > 0)
			{
				listParams.Add(x => guids.Contains(x.Id));
			}
			else if (permissionSetGuids.Count > 0)
			{
				listParams.Add(x => permissionSetGuids.Contains(x.PermissionSetGuid));
			}
			return GetItems<LIC_License, LicenseView>(entities => entities.LicensesView, () => new LIC_License(), listParams.ToArray());
		}
		public IEnumerable<LIC_License> RetrieveOnDemandLicenses_ForAccount(string productLineGuid, string accountGuid, string contactGuid)
		{
			var listParams = new List<Expression<Func<LicenseView, bool>>>
			{
				_ => _.IsActive == 1 && _.OwnerAccountGuid == accountGuid && _.ProductLineGuid == productLineGuid && _.LicenseTypeName.Contains("On-Demand")
			};
			// Without a contact, every matching on-demand license owned by the account in that
			// product line is returned.
			if (string.IsNullOrEmpty(contactGuid) == false)
				listParams.Add(_ => _.ContactGuid == contactGuid);
			return GetItems<LIC_License, LicenseView>(entities => entities.LicensesView, () => new LIC_License(), listParams.ToArray());
		}
	}
}
