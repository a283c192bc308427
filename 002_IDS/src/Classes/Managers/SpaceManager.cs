/*
 * Adds, updates, soft-removes and reads spaces, and registers users to them. Removal only sets
 * Active to 0, and every read and update filters on Active 1, so a removed space behaves as absent
 * while its row and its memberships remain. Both membership entry points, the explicit
 * comma-separated list and the automatic public-space registration called during session checks,
 * go through AddMemberships. That shared method adds only the memberships the user lacks, and the
 * caller then saves once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IDS.Contract;
using IDS.Data;

namespace IDS.Classes.Managers
{
    /// <summary>
    /// Spaces (IDS_SPACE) and the users registered to them (IDS_SPACEMEMBERSHIP). A removed space is kept with Active 0.
    /// </summary>
    public partial class SpaceManager
    {
        public void DoAddSpace(ActionRequest request, IDS_Space idsSpace)
        {
            if (idsSpace == null || string.IsNullOrEmpty(idsSpace.Name))
            {
                throw new Exception("Failed to add space: Name can not be empty");
            }

            using (var context = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                // The caller's SpaceID is placed in Guid before initialisation. After saving, the
                // stored Guid is copied back into idsSpace.SpaceID so the caller learns the id.
                var space = new IDSSpace { Guid = idsSpace.SpaceID };
                space.InitializeNewObject(request, false);
                space.Active = 1;
                space.CopyFromIDSSpace(idsSpace);
                // A space sent without an organisation goes to the current request's organisation,
                // as set by the Secure methods of SessionManager.
                if (string.IsNullOrEmpty(space.OrganisationGuid))
                {
                    space.OrganisationGuid = request.CurrentOrganisationGuid;
                }
                context.Spaces.Add(space);
                context.SaveChanges();
                idsSpace.SpaceID = space.Guid;
            }
        }

        public void DoUpdateSpace(ActionRequest request, IDS_Space idsSpace)
        {
            if (idsSpace == null || string.IsNullOrEmpty(idsSpace.SpaceID))
            {
                throw new Exception("Failed to update space: SpaceGUID can not be empty");
            }

            using (var context = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                // Only active spaces can be updated, so updating a removed space throws the
                // not-exist error.
                var space = context.Spaces.FirstOrDefault(x => x.Guid.Equals(idsSpace.SpaceID) && x.Active == 1);
                if (space == null)
                {
                    throw new Exception("Failed to update space: This space does not exist");
                }
                space.CopyFromIDSSpace(idsSpace);
                space.ObjectUpdated(request);
                context.SaveChanges();
            }
        }

        public void DoRemoveSpace(ActionRequest request, string spaceGuid)
        {
            if (string.IsNullOrEmpty(spaceGuid))
            {
                throw new Exception("Failed to remove space: SpaceGUID can not be empty");
            }

            using (var context = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                var space = context.Spaces.FirstOrDefault(x => x.Guid.Equals(spaceGuid) && x.Active == 1);
                if (space == null)
                {
                    throw new Exception("Failed to remove space: This space does not exist");
                }
                // Membership rows are left as they are; DoGetUserSpaces hides the space because it
                // also filters on the space's Active flag.
                space.Active = 0;
                space.ObjectUpdated(request);
                context.SaveChanges();
            }
        }

        /// <summary>
        /// The active space, or null.
        /// </summary>
        public IDS_Space DoGetSpace(string spaceGuid)
        {
            using (var context = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                var space = context.Spaces.FirstOrDefault(x => x.Guid.Equals(spaceGuid) && x.Active == 1);
                return space == null ? null : space.ToIdsSpace();
            }
        }

        /// <summary>
        /// The active space of a domain (in any case), or null.
        /// </summary>
        public IDS_Space DoGetSpaceByDomain(string domain)
        {
            if (string.IsNullOrEmpty(domain))
            {
                throw new Exception("Failed to get space: Domain can not be empty");
            }

            using (var context = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                // Both sides are upper-cased, so "Example.org" matches "EXAMPLE.ORG". When several
                // active spaces share a domain, no order is given for which one is returned.
                var space = context.Spaces.FirstOrDefault(x => x.Domain.ToUpper().Equals(domain.ToUpper()) && x.Active == 1);
                return space == null ? null : space.ToIdsSpace();
            }
        }

        /// <summary>
        /// The active spaces the current user is registered to.
        /// </summary>
        public IDS_Spaces DoGetUserSpaces(ActionRequest request)
        {
            using (var context = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                // This query is not run here; it is combined into the spaces query below, so one
                // database query runs.
                var spaceGuids = context.SpaceMemberships
                    .Where(x => x.UserGuid.Equals(request.CurrentUserGuid) && x.Active == 1)
                    .Select(x => x.SpaceGuid);
                // The oldest spaces come first.
                var spaces = context.Spaces.Where(x => spaceGuids.Contains(x.Guid) && x.Active == 1).OrderBy(x => x.CreatedAt).ToList();
                var result = new IDS_Spaces { Records = new _IDS_SpaceList() };
                result.Records.AddRange(spaces.Select(x => x.ToIdsSpace()));
                return result;
            }
        }

        /// <summary>
        /// Registers the user to each space of the comma separated list he is not registered to yet.
        /// </summary>
        public void DoAddUserSpaceMemberships(ActionRequest request, string spacesIds, string userId)
        {
            if (string.IsNullOrEmpty(userId))
            {
                throw new Exception("Failed to add space memberships: UserGUID can not be empty");
            }
            if (string.IsNullOrEmpty(spacesIds))
            {
                throw new Exception("Failed to add space memberships: List of Spaces can not be empty");
            }

            // Empty entries and repeats are dropped, so "a,,b,a" gives [a, b]. Entries are not
            // trimmed, so "a, b" keeps " b" with its space.
            var spaceGuids = spacesIds.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries).Distinct().ToList();
            using (var context = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                // The user must exist and be active; the space ids themselves are passed on as
                // given.
                if (!context.Users.Any(x => x.Guid.Equals(userId) && x.Active == 1))
                {
                    throw new Exception("Failed to add space memberships: This user doesn't exists");
                }
                AddMemberships(context, request, userId, spaceGuids);
                context.SaveChanges();
            }
        }

        /// <summary>
        /// Registers the user to every active public space.
        /// </summary>
        public void AddPublicSpacesToUser(ActionRequest request, IDSDBUser user)
        {
            using (var context = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                // Only the GUIDs of spaces that are both public and active are collected.
                var publicSpaces = context.Spaces.Where(x => x.IsPublic == 1 && x.Active == 1).Select(x => x.Guid).ToList();
                AddMemberships(context, request, user.Guid, publicSpaces);
                context.SaveChanges();
            }
        }

        private static void AddMemberships(DataContext context, ActionRequest request, string userGuid, List<string> spaceGuids)
        {
            // Existing active memberships are read once, before any are added. For example,
            // existing [a] and requested [a, b] adds only b. The loop relies on callers passing
            // distinct GUIDs, because repeats in spaceGuids would each be added.
            var existing = context.SpaceMemberships
                .Where(x => x.UserGuid.Equals(userGuid) && x.Active == 1)
                .Select(x => x.SpaceGuid).ToList();
            foreach (var spaceGuid in spaceGuids.Where(x => !existing.Contains(x)))
            {
                var membership = new IDSSpaceMembership();
                membership.InitializeNewObject(request, true);
                membership.Active = 1;
                membership.SpaceGuid = spaceGuid;
                membership.UserGuid = userGuid;
                // The rows are only staged; each caller saves them with its own SaveChanges.
                context.SpaceMemberships.Add(membership);
            }
        }
    }
}
