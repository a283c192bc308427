/*
 * Stores and reads licenses, lease certificates, permission sets and the lookup rows a license
 * refers to, through an Entity Framework context taken from an injected factory. Each public
 * method opens its own context, runs its query or change, and disposes the context before
 * returning, so returned entities are no longer tracked. Creating a license takes two steps in
 * order: the license's lookup objects, permission set, permission items and permission maps are
 * found or inserted and saved first, and the license itself is then inserted or updated in a
 * second context. Several finders take a plain Func rather than an Expression, so those filters
 * run in memory over rows already read from the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace LicenseManager.DataService.Repositories
{
    using System.Data;
    using System.Data.Entity;
    using System.Data.SqlClient;

    using LicenseManager.DataService.Models;

    public class TORBETORLicenseRepository : IEVSLicenseRepository
    {
        /// <summary>
        /// Called once per operation; every method wraps the new context in a using block, so no
        /// context or change tracking is shared between calls.
        /// </summary>
        private Func<LicensesEntities> licensesDbContextFactory;

        public TORBETORLicenseRepository(Func<LicensesEntities> licensesDbContextFactory)
        {
            this.licensesDbContextFactory = licensesDbContextFactory;
        }

        public IList<PermissionSet> GetPermissionSets()
        {
            IList<PermissionSet> result;

            // Context lives only for this query; the list is materialized inside the block so it
            // can be returned after disposal.
            using (LicensesEntities db = this.licensesDbContextFactory.Invoke())
            {
                // get only associated permission sets
                // filter not-associated permission sets
                var union = from permissionSet in db.PermissionSets
                            join license in db.Licenses.Where(l => l.IsActive == 1)
                            on permissionSet equals license.PermissionSet into licensesOfPermissionSet
                            select new
                            {
                                // Group join: each permission set is paired with the collection of
                                // its active licenses (IsActive == 1), which may be empty.
                                permissionSet = permissionSet,
                                licensesCount = licensesOfPermissionSet.Count()
                            };

                // Keeps only sets with at least one active license; a set whose licenses are all
                // inactive has a count of 0 and is dropped.
                result = union.Where(q => q.licensesCount > 0).Select(p => p.permissionSet).ToList();
            }

            return result;
        }

        /// <summary>
        /// Find licenses
        /// </summary>
        /// <param name="predicate">predicate to find licenses</param>
        public IList<License> FindLicenses(Func<License, bool> predicate)
        {
            IList<License> result;

            using (LicensesEntities db = this.licensesDbContextFactory.Invoke())
            {
                // PermissionSet is loaded eagerly so it is filled in after the context is
                // disposed. Because the predicate is a Func, Where binds to LINQ to Objects and
                // the predicate runs in memory over the loaded licenses.
                result = db.Licenses.Include(v => v.PermissionSet).Where(predicate).ToList();
            }

            return result;
        }

        public IList<LeaseCertificate> FindLeasesByLicenseIdList(Func<LeaseCertificate, bool> leasePredicate, IList<string> licenseIdList)
        {
            if (licenseIdList == null && licenseIdList.Count == 0)
            {
                throw new Exception("Cannot find leases: licenseIdList cannot be empty");
            }

            using (LicensesEntities db = this.licensesDbContextFactory.Invoke())
            {
                // The Contains filter is an expression and is sent to the database; the Func lease
                // predicate then runs in memory on the rows that match.
                var leases = db.LeaseCertificates
                    .Where(lc => licenseIdList.Contains(lc.LicenseGUID))
                    .Where(leasePredicate).ToList();

                // ToList has already run, so the list is complete before the using block disposes
                // the context.
                return leases;
            }
        }

        public void Create(License license, string currentUserId, IList<PermissionItem> permissionItems)
        {
            // Must run first: it saves the lookup rows and permission set and swaps the license's
            // navigation objects for foreign-key values, so the save below writes only the license
            // row.
            this.CheckLicenseForExistingDependencies(license, currentUserId, permissionItems);
            this.AddLicense(license);
        }

        public IList<License> FindLicensesByIdList(IList<string> idList)
        {
            IEnumerable<string> stringIdList = idList.Select(v => v.ToString());
        
            using (LicensesEntities db = this.licensesDbContextFactory.Invoke())
            {
                // Only active licenses are returned; ids with no active match are silently
                // omitted.
                var licenses = db.Licenses.Where(v => stringIdList.Contains(v.Id) && v.IsActive == 1).ToList();

                return licenses;
            }
        }

        public IList<License> FindLicensesByPermissionSetId(string permissionSetId)
        {
            using (LicensesEntities context = this.licensesDbContextFactory.Invoke())
            {
                // Matches on the foreign key column and keeps only active licenses.
                IList<License> licenses = context.Licenses.Where(v => v.PermissionSetGuid == permissionSetId && v.IsActive == 1).ToList();
                return licenses;                
            }
        }

        public void RemoveLicense(string licenseId)
        {
            // No-op when no license has this id.
            this.RemoveEntity<License>(licenseId);
        }

        public void RemoveLicenseAssignment(string licenseAssignmentId)
        {
            this.RemoveEntity<LicenseGroupAssignment>(licenseAssignmentId);
        }

        public IList<ProductLine> FindProductLines(Func<ProductLine, bool> predicate)
        {
            using (LicensesEntities db = this.licensesDbContextFactory.Invoke())
            {
                // The predicate is a Func, so all product lines are read and then filtered in
                // memory.
                IList<ProductLine> productLines = db.ProductLines.Where(predicate).ToList();

                return productLines;
            }
        }

        /// <summary>
        /// Inserts when the entity has no usable id, otherwise updates every column of the existing
        /// row by attaching it as Modified.
        /// </summary>
        public void CreateOrUpdateEntity<T>(T entity)
            where T : BaseEntity
        {
            using (LicensesEntities context = this.licensesDbContextFactory.Invoke())
            {
                var entry = context.Entry<T>(entity);

                // Nothing is written unless the entity is unknown to this new context.
                if (entry.State == EntityState.Detached)
                {
                    // An empty, null or all-zero GUID string counts as "no id"; a new upper-case
                    // GUID string is generated, e.g. "" becomes a 36-character id.
                    if (string.IsNullOrEmpty(entity.Id) || entity.Id == Guid.Empty.ToString())
                    {
                        entity.Id = Guid.NewGuid().ToString().ToUpper();
                        context.Set<T>().Add(entity);
                    }
                    else
                    {
                        context.Set<T>().Attach(entity);
                        // Marking the whole entity Modified makes SaveChanges update all of its
                        // mapped columns, not only changed ones; the row must already exist.
                        entry.State = EntityState.Modified;
                    }

                    context.SaveChanges();
                }
            }
        }

        public IList<T> FindEntity<T>(Func<T, bool> selector)
            where T : class
        {
            IList<T> result;

            using (LicensesEntities db = this.licensesDbContextFactory.Invoke())
            {
                // Func overload: the whole set is read and filtered in memory.
                result = db.Set<T>().Where(selector).ToList();
            }

            return result;
        }

        public IList<T> FindEntity<T>(Func<IQueryable<T>, IQueryable<T>> selector)
            where T : class
        {
            IList<T> result;

            using (LicensesEntities db = this.licensesDbContextFactory.Invoke())
            {
                // The caller's function composes onto the IQueryable, so its Where, OrderBy and
                // similar calls are translated into SQL before ToList runs.
                result = selector(db.Set<T>().AsQueryable()).ToList();
            }

            return result;
        }

        private void AddLicense(License license)
        {
            using (LicensesEntities db = this.licensesDbContextFactory.Invoke())
            {
                // A database round trip decides between update and insert by primary key.
                var isExists = db.Licenses.Any(v => v.Id == license.Id);
                if (isExists)
                {
                    // Existing license: attached and marked Modified so every column is
                    // overwritten with the values on the passed object.
                    db.Licenses.Attach(license);
                    db.Entry(license).State = EntityState.Modified;
                } 
                else
                {
                    db.Licenses.Add(license);
                }

                db.SaveChanges();
            }
        }

        /// <summary>
        /// Resolves each lookup the license points to, inserting any that are missing, then saves
        /// them together with the permission set data in one SaveChanges. The license's
        /// LicenseType, LicenseUsage, GeographicScope, PermissionSetFamily and ProductLine must be
        /// non-null, since their properties are read directly.
        /// </summary>
        private void CheckLicenseForExistingDependencies(License license, string currentUserId, IList<PermissionItem> permissionItems)
        {
            using (LicensesEntities context = this.licensesDbContextFactory.Invoke())
            {
                // check if license type already exists. Add if not.
                LicenseType licenseType = null;

                // Lookup order is by id first, then by name, then create; an id that matches
                // nothing still falls through to the name search.
                if (!string.IsNullOrEmpty(license.LicenseType.Id))
                {
                    licenseType = context.LicenseTypes.FirstOrDefault(v => v.Id == license.LicenseType.Id);
                }

                if (licenseType == null)
                {
                    licenseType = context.LicenseTypes.FirstOrDefault(v => v.Name == license.LicenseType.Name);
                }

                if (licenseType == null)
                {
                    // A new type keeps the caller's id when one was supplied, otherwise gets a
                    // fresh upper-case GUID.
                    licenseType = new LicenseType
                    {
                        Id = !string.IsNullOrEmpty(license.LicenseType.Id) ? license.LicenseType.Id : Guid.NewGuid().ToString().ToUpper(),
                        IsActive = 1,
                        CreatedAt = DateTime.UtcNow,
                        CreatedBy = currentUserId,
                        LastModifiedAt = DateTime.UtcNow,
                        LastModifiedBy = currentUserId,
                        Name = license.LicenseType.Name,
                    };

                    context.LicenseTypes.Add(licenseType);
                }

                license.LicenseTypeGuid = licenseType.Id;
                // Clearing the navigation object leaves only the foreign key, so adding the
                // license later does not insert the nested type a second time.
                license.LicenseType = null;

                // check if license usage already exists. Add if not.
                LicenseUsage licenseUsage = null;

                if (!string.IsNullOrEmpty(license.LicenseUsage.Id))
                {
                    licenseUsage = context.LicenseUsages.FirstOrDefault(v => v.Id == license.LicenseUsage.Id);
                }

                if (licenseUsage == null)
                {
                    licenseUsage = context.LicenseUsages.FirstOrDefault(v => v.Name == license.LicenseUsage.Name);
                }

                if (licenseUsage == null)
                {
                    licenseUsage = new LicenseUsage
                    {
                        Id = !string.IsNullOrEmpty(license.LicenseUsage.Id) ? license.LicenseUsage.Id : Guid.NewGuid().ToString().ToUpper(),
                        IsActive = 1,
                        CreatedAt = DateTime.UtcNow,
                        CreatedBy = currentUserId,
                        LastModifiedAt = DateTime.UtcNow,
                        LastModifiedBy = currentUserId,
                        Name = license.LicenseUsage.Name,
                    };

                    context.LicenseUsages.Add(licenseUsage);
                }

                // Same id, then name, then create resolution as for the license type.
                license.LicenseUsageGuid = licenseUsage.Id;
                license.LicenseUsage = null;

                // check if geographic scope already exists. Add if not.
                GeographicScope geographicScope = null;

                if (!string.IsNullOrEmpty(license.GeographicScope.Id))
                {
                    geographicScope = context.GeographicScopes.FirstOrDefault(v => v.Id == license.GeographicScope.Id);
                }

                if (geographicScope == null)
                {
                    geographicScope = context.GeographicScopes.FirstOrDefault(v => v.Name == license.GeographicScope.Name);
                }

                if (geographicScope == null)
                {
                    geographicScope = new GeographicScope
                    {
                        Id = !string.IsNullOrEmpty(license.GeographicScope.Id) ? license.GeographicScope.Id : Guid.NewGuid().ToString().ToUpper(),
                        IsActive = 1,
                        CreatedAt = DateTime.UtcNow,
                        CreatedBy = currentUserId,
                        LastModifiedAt = DateTime.UtcNow,
                        LastModifiedBy = currentUserId,
                        Name = license.GeographicScope.Name,
                    };

                    context.GeographicScopes.Add(geographicScope);
                }

                // Same resolution pattern, applied to the geographic scope.
                license.GeographicScopeGuid = geographicScope.Id;
                license.GeographicScope = null;

                // check if permissionSetFamily already exists. Add if not.
                PermissionSetFamily permissionSetFamily = null;

                if (!string.IsNullOrEmpty(license.PermissionSetFamily.Id))
                {
                    permissionSetFamily = context.PermissionSetFamily.FirstOrDefault(v => v.Id == license.PermissionSetFamily.Id);
                }

                if (permissionSetFamily == null)
                {
                    permissionSetFamily = context.PermissionSetFamily.FirstOrDefault(v => v.Name == license.PermissionSetFamily.Name);
                }

                // Unlike the other lookups, a family is created only when a name is given; with no
                // match and an empty name no family is added.
                if (permissionSetFamily == null && !string.IsNullOrEmpty(license.PermissionSetFamily.Name))
                {
                    permissionSetFamily = new PermissionSetFamily
                    {
                        Id = !string.IsNullOrEmpty(license.PermissionSetFamily.Id) ? license.PermissionSetFamily.Id : Guid.NewGuid().ToString().ToUpper(),
                        IsActive = 1,
                        CreatedAt = DateTime.UtcNow,
                        CreatedBy = currentUserId,
                        LastModifiedAt = DateTime.UtcNow,
                        LastModifiedBy = currentUserId,
                        Name = license.PermissionSetFamily.Name,
                    };

                    context.PermissionSetFamily.Add(permissionSetFamily);
                }

                // When no family was found or created, PermissionSetFamilyGuid keeps whatever
                // value the license already had.
                if (permissionSetFamily != null)
                {
                    license.PermissionSetFamilyGuid = permissionSetFamily.Id;
                }

                license.PermissionSetFamily = null;

                // check if productLine already exists. Add if not.
                var productLine = context.ProductLines.FirstOrDefault(v => v.Id == license.ProductLine.Id);

                // Product lines are looked up by id only, never by name, and a new one reuses the
                // supplied id as is.
                if (productLine == null)
                {
                    productLine = new ProductLine
                    {
                        Id = license.ProductLine.Id,
                        CreatedAt = DateTime.UtcNow,
                        CreatedBy = currentUserId,
                        LastModifiedAt = DateTime.UtcNow,
                        LastModifiedBy = currentUserId,
                        Name = license.ProductLine.Name,
                    };

                    context.ProductLines.Add(productLine);
                }
                else
                {
                    Guid guid;
                    // Renames an existing product line only when its stored name parses as a GUID
                    // and the incoming name does not; two plain names, or an incoming name that is
                    // itself a GUID, leave the stored name unchanged.
                    if (Guid.TryParse(productLine.Name, out guid) && !Guid.TryParse(license.ProductLine.Name, out guid))
                    {
                        productLine.Name = license.ProductLine.Name;
                        context.ProductLines.Attach(productLine);
                        context.Entry(productLine).State = EntityState.Modified;
                    }
                }

                license.ProductLineGuid = productLine.Id;
                license.ProductLine = null;

                // add permission set and its permissions
                this.AddPermissionSet(context, license, currentUserId, permissionItems);

                // One save writes every lookup insert, product line rename, permission set change,
                // permission item and permission map change made above.
                context.SaveChanges();
            }
        }

        /// <summary>
        /// Runs inside the caller's context and does not save; the caller's SaveChanges commits all
        /// changes made here.
        /// </summary>
        private void AddPermissionSet(LicensesEntities context, License license, string currentUserId, IList<PermissionItem> permissionItems)
        {
            // check if permissionSet already exists. Add if not.
            PermissionSet permissionSet = null;

            // The permission set is found by the license's PermissionSetGuid, then by
            // PermissionSetName, and created if neither matches.
            if (!string.IsNullOrEmpty(license.PermissionSetGuid))
            {
                permissionSet = context.PermissionSets.FirstOrDefault(v => v.Id == license.PermissionSetGuid);
            }

            if (permissionSet == null)
            {
                permissionSet = context.PermissionSets.FirstOrDefault(v => v.Name == license.PermissionSetName);
            }

            if (permissionSet == null)
            {
                permissionSet = new PermissionSet
                {
                    Id = !string.IsNullOrEmpty(license.PermissionSetGuid) ? license.PermissionSetGuid : Guid.NewGuid().ToString().ToUpper(),
                    CreatedBy = currentUserId,
                    LastModifiedBy = currentUserId,
                    ProductLineId = license.ProductLineGuid,
                    PublisherId = Guid.NewGuid().ToString().ToUpper(),
                    Name = license.PermissionSetName,
                };

                context.PermissionSets.Add(permissionSet);
            }
            else
            {
                // An existing set found by id is renamed to the license's PermissionSetName when
                // the two differ.
                if (permissionSet.Name != license.PermissionSetName)
                {
                    permissionSet.Name = license.PermissionSetName;
                    context.PermissionSets.Attach(permissionSet);
                    context.Entry(permissionSet).State = EntityState.Modified;
                }
            }

            // Set before the map queries below, which filter on this id.
            license.PermissionSetGuid = permissionSet.Id;
            license.PermissionSet = null;

            // Find existing license permissionItems
            var permissionItemsNames = permissionItems.Select(i => i.Name);
            // Deferred query: it runs again on each FirstOrDefault below, against the database, so
            // items added earlier in this loop are not seen by it.
            IQueryable<PermissionItem> availablePermissionItems = context.PermissionItems.Where(v
                => permissionItemsNames.Contains(v.Name));

            foreach (var permItem in permissionItems)
            {
                // save permissionItems
                var existingPermission = availablePermissionItems.FirstOrDefault(v => v.Name == permItem.Name);

                if (existingPermission == null)
                {
                    context.PermissionItems.Add(permItem);
                }
                else
                {
                    // Reusing the stored item's id lets the map step link to the existing row
                    // instead of a new one.
                    permItem.Id = existingPermission.Id;
                }
            }

            // save license to permission map
            var existingPermissionMaps = context.PermissionMaps
                .Where(m => m.PermissionSetId == license.PermissionSetGuid);

            foreach (var permItem in permissionItems)
            {
                // Each lookup queries the database for maps of this set, so maps added in this
                // loop are not returned here.
                var existingPm = existingPermissionMaps.FirstOrDefault(m => m.PermissionItemId == permItem.Id);

                if (existingPm == null)
                {
                    existingPm = new PermissionMap
                    {
                        Id = Guid.NewGuid().ToString().ToUpper(),
                        CreatedAt = DateTime.UtcNow,
                        CreatedBy = currentUserId,
                        LastModifiedAt = DateTime.UtcNow,
                        LastModifiedBy = currentUserId,
                        PermissionSetId = license.PermissionSetGuid,
                        PermissionItemId = permItem.Id,
                        PermissionItem = null,
                    };

                    context.PermissionMaps.Add(existingPm);
                }
            }

            // Remove permission maps if any
            var permissionItemsIds = permissionItems.Select(i => i.Id);
            // Removes maps of this set whose item is not in the incoming list. Example: the set
            // maps items A, B and C, the list holds A and B, so the map to C is deleted and A and
            // B stay.
            var permissionMapsToRemove = existingPermissionMaps.Where(m => !permissionItemsIds.Contains(m.PermissionItemId));

            foreach (var permissionMap in permissionMapsToRemove)
            {
                context.PermissionMaps.Remove(permissionMap);
            }
        }

        /// <summary>
        /// Helper method. Remove entity if found
        /// </summary>
        private void RemoveEntity<T>(string entityId) 
            where T : BaseEntity
        {
            using (LicensesEntities context = this.licensesDbContextFactory.Invoke())
            {
                // Looks the entity up by id in a fresh context; when nothing matches, nothing is
                // removed and no save happens.
                var entityToRemove = context.Set<T>().FirstOrDefault(v => v.Id == entityId);

                if (entityToRemove != null)
                {
                    context.Set<T>().Remove(entityToRemove);
                    context.SaveChanges();    
                }
            }
        }
    }
}
