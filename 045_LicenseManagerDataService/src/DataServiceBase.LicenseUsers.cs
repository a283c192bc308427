/*
 * Lists license users as new TLicenseUser models. If any group assignment points at a group named
 * "All Users", every user is returned. Otherwise only users with an active membership in a group
 * that has a license assignment are returned, each once. The method is an iterator, so nothing
 * runs until enumeration starts. A context the method creates for itself is disposed when
 * enumeration finishes or the enumerator is disposed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LicenseManager.DataService.Models;
using LicenseManager.Contracts;
using LicenseManager.Contracts.Data;

namespace LicenseManager.DataService
{
    public abstract partial class DataServiceBase : IDataService
    {
        public IEnumerable<TLicenseUser> RetrieveLicenseUsers() => GetLicenseUsersForGroup(Guid.Empty);

        public IEnumerable<TLicenseUser> GetLicenseUsersForGroup(Guid guid)
        {
            // Uses the instance's shared context when one is set; otherwise it creates a fresh
            // one, which the finally block disposes.
            var licensesEntities = this.licensesEntities ?? this.CreateEntities();
            try
            {
                var usersForGroup = licensesEntities.LicensesGroupAssignment
                    .Join(licensesEntities.LicenseGroups, l => l.GroupId, g => g.Id, (l, g)
                        => new {l, g})
                    .Where(x => x.g.Name == "All Users")
                    .Select(x => x.l);

                // Any() runs a query at this point. For example, one assignment to "All Users" is
                // enough to return every user unfiltered.
                var users = usersForGroup.Any()
                    ? licensesEntities.LicenseUsers.Select(u => u)
                    : licensesEntities.LicenseUsers
                        .Join(licensesEntities.IdsGroupMemberships, u => u.Id, m => m.UserGuid,
                            (u, m) => new {u, m})
                        .Where(um => um.m.Active == 1)
                        .Join(licensesEntities.LicensesGroupAssignment, um => um.m.GroupGuid, lg => lg.GroupId,
                            (um, lg) => um.u)
                        .Distinct();
                foreach (LicenseUser user in users)
                {
                    var userModel = new TLicenseUser();
                    // Each entity's values are copied into a separate model instance, so callers
                    // never hold tracked entities.
                    user.CopyToModel(userModel);
                    yield return userModel;
                }
            }
            finally
            {
                // Only a context created above is disposed; the shared one stays open for the
                // instance's later calls.
                if (!ReferenceEquals(licensesEntities, this.licensesEntities))
                {
                    licensesEntities.Dispose();
                }
            }
        }
    }
}
