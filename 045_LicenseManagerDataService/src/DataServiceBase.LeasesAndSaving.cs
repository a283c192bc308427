/*
 * Reads and writes licence data through an Entity Framework context: it adds or partly updates
 * daily statistics, marks lease certificates processed, looks up certificate groups, profiles and
 * active leases, reads the database clock, and saves models of four kinds. Each method uses the
 * shared licensesEntities context when it is set; otherwise it creates its own and disposes it in
 * a finally block, so a shared context is never disposed here. The public SaveItems routes a model
 * type to the private generic SaveItems, which stamps rows with GetDatabaseTime.
 * RetrieveLicenseLeaseCertificates chains GetDatabaseTime and RetrieveActiveLeases_ForLicenses,
 * then sorts and filters the result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

using System.Data.Entity.Validation;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using Melnotro.Sdk.DxpAppServer;
using LicenseManager.Common;
using LicenseManager.Contracts.Data;
using LicenseManager.DataService.Models;
using License = LicenseManager.DataService.Models.License;

namespace LicenseManager.DataService
{
    public abstract partial class DataServiceBase : IDataService
    {
        /// <summary>
        /// Adds each forInsert item as a new row and writes only three columns of each forUpdate
        /// item's existing row, all in one SaveChanges; a null list is skipped.
        /// </summary>
        public void UpsertLicenseStatistics(IEnumerable<LicenseStatisticDay> forInsert, IEnumerable<LicenseStatisticDay> forUpdate)
        {
            LicensesEntities licensesEntities = this.licensesEntities;
            // The shared context is used when present; a context created here is disposed in the
            // finally block.
            LicensesEntities licensesEntities2 = licensesEntities ?? this.CreateEntities();
            try
            {
                if (forInsert != null)
                {
                    foreach (LicenseStatisticDay licenseStatisticDay in forInsert)
                    {
                        LicenseStatisticPerDay licenseStatisticPerDay = new LicenseStatisticPerDay();
                        licenseStatisticPerDay.CopyFromModel(licenseStatisticDay);
                        licensesEntities2.LicenseStatisticDays.Add(licenseStatisticPerDay);
                    }
                }
                if (forUpdate != null)
                {
                    foreach (LicenseStatisticDay licenseStatisticDay2 in forUpdate)
                    {
                        LicenseStatisticPerDay licenseStatisticPerDay2 = new LicenseStatisticPerDay();
                        licenseStatisticPerDay2.CopyFromModel(licenseStatisticDay2);
                        // Attach tracks the entity as Unchanged without querying, so the key
                        // copied from the model must match a stored row.
                        licensesEntities2.LicenseStatisticDays.Attach(licenseStatisticPerDay2);
                        DbEntityEntry<LicenseStatisticPerDay> entity = licensesEntities2.Entry(licenseStatisticPerDay2);
                        // Only the columns flagged here go into the UPDATE; every other value
                        // copied from the model is ignored.
                        entity.Property((LicenseStatisticPerDay p) => p.MinStartTime).IsModified = true;
                        entity.Property((LicenseStatisticPerDay p) => p.MaxReturnTime).IsModified = true;
                        entity.Property((LicenseStatisticPerDay p) => p.SumUseTime).IsModified = true;
                    }
                }
                // One SaveChanges writes both the inserts and the updates.
                licensesEntities2.SaveChanges();
            }
            finally
            {
                // Only a context created by this call is disposed; the shared one stays open for
                // later calls.
                if (!object.ReferenceEquals(licensesEntities2, licensesEntities))
                {
                    licensesEntities2.Dispose();
                }
            }
        }

        /// <summary>
        /// Each certificate becomes an attached stub with Id, SerialNumber and Processed = 1, and
        /// only Processed is flagged, so just that column is updated; a null sequence throws in the
        /// foreach.
        /// </summary>
        public void SetLeaseCertificatesProcessed(IEnumerable<TLeaseCertificateComplete> certificates)
        {
            LicensesEntities licensesEntities = this.licensesEntities;
            LicensesEntities licensesEntities2 = licensesEntities ?? this.CreateEntities();
            try
            {
                foreach (TLeaseCertificateComplete tLeaseCertificateComplete in certificates)
                {
                    LeaseCertificate leaseCertificate = new LeaseCertificate();
                    leaseCertificate.Id = tLeaseCertificateComplete.Id;
                    leaseCertificate.SerialNumber = tLeaseCertificateComplete.SerialNumber;
                    leaseCertificate.Processed = 1;
                    licensesEntities2.LeaseCertificates.Attach(leaseCertificate);
                    DbEntityEntry<LeaseCertificate> entity = licensesEntities2.Entry(leaseCertificate);
                    entity.Property((LeaseCertificate p) => p.Processed).IsModified = true;
                }
                // The stubs carry only a few properties, so validation is turned off to keep
                // SaveChanges from checking the ones left unset.
                bool validateOnSaveEnabled = licensesEntities2.Configuration.ValidateOnSaveEnabled;
                licensesEntities2.Configuration.ValidateOnSaveEnabled = false;
                try
                {
                    licensesEntities2.SaveChanges();
                }
                finally
                {
                    // The earlier setting is restored even when the save throws, which matters
                    // when the context is the shared one.
                    licensesEntities2.Configuration.ValidateOnSaveEnabled = validateOnSaveEnabled;
                }
            }
            finally
            {
                if (!object.ReferenceEquals(licensesEntities2, licensesEntities))
                {
                    licensesEntities2.Dispose();
                }
            }
        }

        public IEnumerable<TLeaseCertificateGroup> RetrieveLeaseCertificateGroups(string accountGuid)
        {
            List<Expression<Func<LeaseCertificateGroup, bool>>> list = new List<Expression<Func<LeaseCertificateGroup, bool>>>();
            // The only filter is an exact match of OrganisationGuid with accountGuid.
            list.Add((LeaseCertificateGroup x) =>  x.OrganisationGuid == accountGuid);
            return this.GetItems<TLeaseCertificateGroup, LeaseCertificateGroup>((LicensesEntities entities) =>  entities.LeaseCertificateGroups, () =>  new TLeaseCertificateGroup(), list.ToArray<Expression<Func<LeaseCertificateGroup, bool>>>());
        }

        public virtual LIC_Profile RetrieveProfile(string userId)
        {
            // SingleOrDefault returns null when the user has no profile and throws when more than
            // one row matches.
            return this.GetItems<LIC_Profile, Profile>((LicensesEntities entities) => entities.Profiles, () => new LIC_Profile(), new Expression<Func<Profile, bool>>[1]
            {
                (Profile x) => x.UserId == userId
            }).SingleOrDefault<LIC_Profile>();
        }

        public virtual DateTime GetDatabaseTime()
        {
            LicensesEntities licensesEntities = this.licensesEntities;
            LicensesEntities licensesEntities2 = licensesEntities ?? this.CreateEntities();
            try
            {
                // The time comes from the database server through NOW(), not from this machine's
                // clock; Single throws unless exactly one row comes back.
                return licensesEntities2.Database.SqlQuery<DateTime>("SELECT NOW() AS CurrentDateTime", new object[0]).Single<DateTime>();
            }
            finally
            {
                if (!object.ReferenceEquals(licensesEntities2, licensesEntities))
                {
                    licensesEntities2.Dispose();
                }
            }
        }

        public IEnumerable<LIC_LicenseLeaseCertificate> RetrieveActiveLeases_ForLicenseAssignments(DateTime currentTime, IEnumerable<string> licenseAssignmentGuids)
        {
            // A lease counts as active when it has not been returned and either has no expiry or
            // expires after currentTime: with currentTime 10:00, an expiry of 09:59 is excluded,
            // 10:01 or null is included.
            return this.GetItems<LIC_LicenseLeaseCertificate, LeaseCertificate>((LicensesEntities entities) => entities.LeaseCertificates, () => new LIC_LicenseLeaseCertificate(), new Expression<Func<LeaseCertificate, bool>>[2]
            {
                (LeaseCertificate x) =>  (x.ExpiryTime > (DateTime?)currentTime || x.ExpiryTime == null) &&  x.ReturnedTime == null,
                (LeaseCertificate x) =>  licenseAssignmentGuids.Contains(x.GroupLicenseAssignmentGUID)
            });
        }

        public IEnumerable<LIC_LicenseLeaseCertificate> RetrieveActiveLeases_ForLicenses(DateTime currentTime, IEnumerable<string> licenseIds)
        {
            // Same active-lease test as the previous method, but the leases are selected by
            // LicenseGUID.
            return this.GetItems<LIC_LicenseLeaseCertificate, LeaseCertificate>((LicensesEntities entities) => entities.LeaseCertificates, () => new LIC_LicenseLeaseCertificate(), new Expression<Func<LeaseCertificate, bool>>[2]
            {
                (LeaseCertificate x) =>  (x.ExpiryTime > (DateTime?)currentTime || x.ExpiryTime == null) &&  x.ReturnedTime == null,
                (LeaseCertificate x) =>  licenseIds.Contains(x.LicenseGUID)
            });
        }

        public bool SaveItems<TModel>(IEnumerable<TModel> objects, bool isNew, IDSUser user, Result_AddUpdateList resultList) where TModel : PRT_DBObject
        {
            // The type test is exact, so a subclass of a listed model falls through to the
            // exception; OfType also drops null items.
            if (typeof(TModel) == typeof(LIC_LicenseLeaseCertificate))
            {
                return this.SaveItems<LIC_LicenseLeaseCertificate, LeaseCertificate>(objects.OfType<LIC_LicenseLeaseCertificate>(), (LicensesEntities entities) => entities.LeaseCertificates, isNew, user, resultList);
            }
            if (typeof(TModel) == typeof(LIC_ZuoraLicense))
            {
                // LIC_ZuoraLicense and LIC_License are both written to the Licenses set.
                return this.SaveItems<LIC_ZuoraLicense, License>(objects.OfType<LIC_ZuoraLicense>(), (LicensesEntities entities) => entities.Licenses, isNew, user, resultList);
            }
            if (typeof(TModel) == typeof(LIC_License))
            {
                return this.SaveItems<LIC_License, License>(objects.OfType<LIC_License>(), (LicensesEntities entities) => entities.Licenses, isNew, user, resultList);
            }
            if (typeof(TModel) == typeof(LIC_AssignmentLog))
            {
                return this.SaveItems<LIC_AssignmentLog, AssignmentLog>(objects.OfType<LIC_AssignmentLog>(), (LicensesEntities entities) => entities.AssignmentsLog, isNew, user, resultList);
            }
            // Any other model type throws instead of returning false.
            throw new Exception("SaveItems. Unknown type " + typeof(TModel).Name);
        }

        /// <summary>
        /// Writes the models as new rows (a model without an Id gets a new GUID) or onto the stored
        /// rows of the same Id, stamps the audit fields with the database time and the user, and
        /// lists the Id of each written row in resultList. A model whose row is missing fails the call.
        /// </summary>
        private bool SaveItems<TModel, TEntity>(IEnumerable<TModel> objects, Func<LicensesEntities, DbSet<TEntity>> getEntitiesFunc, bool isNew, IDSUser user, Result_AddUpdateList resultList)
            where TModel : PRT_DBObject
            where TEntity : BaseEntity, IWritableEntity<TModel>, new()
        {
            var entities = this.licensesEntities ?? this.CreateEntities();
            try
            {
                var dbSet = getEntitiesFunc(entities);
                // One database time stamps every row of the call; without a shared context
                // GetDatabaseTime opens its own context for that read.
                var now = this.GetDatabaseTime();
                var saved = new List<TEntity>();
                foreach (var model in objects)
                {
                    TEntity entity;
                    if (isNew)
                    {
                        entity = new TEntity();
                        entity.CopyFromModel(model);
                        // A new GUID is made only when the copied model left Id null or empty.
                        if (string.IsNullOrEmpty(entity.Id))
                            entity.Id = LicenseManager.Contracts.Utils.CreateGuid();
                        entity.CreatedAt = now;
                        dbSet.Add(entity);
                    }
                    else
                    {
                        var id = model.Id;
                        // Each update queries its row by Id, one query per model.
                        entity = dbSet.FirstOrDefault(e => e.Id == id);
                        if (entity == null)
                        {
                            // A missing row ends the call before SaveChanges, so none of the
                            // models is saved and resultList.Records gets no entries.
                            resultList.Success = false;
                            resultList.Message = string.Format("{0} {1} not found.", typeof(TModel).Name, id);
                            return false;
                        }
                        // CopyFromModel could overwrite the creation fields, so they are kept and
                        // put back to preserve the original creation stamp.
                        var createdAt = entity.CreatedAt;
                        var createdBy = entity.CreatedBy;
                        entity.CopyFromModel(model);
                        entity.CreatedAt = createdAt;
                        entity.CreatedBy = createdBy;
                    }
                    // LastModifiedAt is set on both the insert and the update path.
                    entity.LastModifiedAt = now;
                    // With a null user, Init is not called.
                    if (user != null)
                        entity.Init(user);
                    saved.Add(entity);
                }
                // Only the models' own rows are written: the lookups a model brings along (a licence's kind, usage,
                // scope, family) are referred to by their keys.
                foreach (var entry in entities.ChangeTracker.Entries().Where(e => e.State == EntityState.Added && !(e.Entity is TEntity)))
                {
                    entry.State = EntityState.Unchanged;
                }
                // All the models of the call are written by this one SaveChanges.
                entities.SaveChanges();
                // Records are filled only after the save succeeds, so they hold the final Ids,
                // including generated GUIDs.
                foreach (var entity in saved)
                    resultList.Records.Add(new Result_AddUpdate { Id = entity.Id, Success = true });
                resultList.Success = true;
                return true;
            }
            finally
            {
                // The context is disposed only if it is not the shared one.
                if (!ReferenceEquals(entities, this.licensesEntities))
                {
                    entities.Dispose();
                }
            }
        }

        /// <summary>
        /// Always inserts (isNew is true); the per-record results are discarded and only the
        /// success flag is returned.
        /// </summary>
        public bool InsertItem<TModel>(TModel obj, IDSUser user) where TModel : PRT_DBObject
        {
            Result_AddUpdateList result_AddUpdateList = new Result_AddUpdateList();
            return this.SaveItems<TModel>(new TModel[] { obj }, true, user, result_AddUpdateList);
        }

        public IEnumerable<LIC_LicenseLeaseCertificate> RetrieveLicenseLeaseCertificates(IEnumerable<string> licenseIds)
        {
            // Activity is judged against the database clock, not the caller's.
            var currentTime = GetDatabaseTime();

            // The leases are sorted by StartTime, earliest first, and copied into a list so
            // RemoveAll can filter them in place.
            var licenseCertificates = RetrieveActiveLeases_ForLicenses(currentTime, licenseIds)
                .OrderBy(x => x.StartTime)
                .ToList();

            // Leases whose GroupLicenseAssignmentGUID is null or empty are dropped, so only leases
            // tied to a group assignment are returned.
            licenseCertificates.RemoveAll(x => string.IsNullOrEmpty(x.GroupLicenseAssignmentGUID));

            return licenseCertificates;
        }
    }
}
