/*
 * Reads licenses, lease certificates and usage statistics from an Entity Framework context, and
 * writes license encrypted data and statistic rows back. Most reads call GetItems with three
 * things: a selector for the entity set, a factory for the returned contract type, and one or more
 * predicate expressions. Methods that use the context directly take the shared licensesEntities
 * when it is set, and otherwise create one with CreateEntities.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using LicenseManager.Contracts.Data;
using LicenseManager.DataService.Models;
using License = LicenseManager.DataService.Models.License;

namespace LicenseManager.DataService
{
    public abstract partial class DataServiceBase : IDataService
    {
        #region License

        public IEnumerable<LIC_License> RetrieveLicensesForAccount(string licenseTypeGuid, string accountGuid)
        {
            // The type condition is added only when licenseTypeGuid is non-empty. With null or
            // empty, no type condition applies, so active licenses of every type owned by the
            // account are returned.
            var predicates = new List<Expression<Func<LicenseView, bool>>>();
            predicates.Add(x => x.IsActive == 1 && x.OwnerAccountGuid==accountGuid);
            if(!string.IsNullOrEmpty(licenseTypeGuid))predicates.Add(x=>x.LicenseTypeGuid==licenseTypeGuid);

            return GetItems<LIC_License, LicenseView>(entities => entities.LicensesView,
                () => new LIC_License(), predicates.ToArray());
        }

        public LIC_License RetrieveLicense(string id, bool isActive)
        {
            // IsActive is an integer column, so the flag is mapped to 1 or 0. The result is the
            // first match, or null when none exists.
            return GetItems<LIC_License, LicenseView>(entities => entities.LicensesView,
               () => new LIC_License(), x => x.Id== id && x.IsActive == (isActive ? 1 : 0)).FirstOrDefault();
        }

        public LIC_License RetrieveLicense(string id)
        {
            // Without an IsActive condition, inactive licenses are found as well.
            return GetItems<LIC_License, LicenseView>(entities => entities.LicensesView,
              () => new LIC_License(), x => x.Id == id).FirstOrDefault();
        }

        public IEnumerable<LIC_License> RetrieveLicenses(IEnumerable<string> ids)
        {
            // An empty ids collection matches no license.
            return GetItems<LIC_License, LicenseView>(entities => entities.LicensesView,
                () => new LIC_License(), x => ids.Contains(x.Id));
        }

        public IEnumerable<License> RetrieveLicenses(Func<License, bool> predicate)
        {
            using (var entities = licensesEntities ?? CreateEntities())
            {
                // The predicate is a Func, not an Expression, so Where runs in memory over every
                // loaded license. ToList materializes the result before the context is disposed.
                return entities.Licenses.Where(predicate).ToList();
            }
        }

        public void UpdateLicenseEncryptedData(License license)
        {
            using (var entities = licensesEntities ?? CreateEntities())
            {
                // First throws when no license has this id. Only EncryptedData is copied from the
                // argument; its other fields are ignored.
                var model = entities.Licenses.Where(l => l.Id == license.Id).First();
                model.EncryptedData = license.EncryptedData;
                entities.SaveChanges();
            }
        }

        #endregion

        #region LeaseCertificate

        public LIC_LicenseLeaseCertificate RetrieveLeaseLicenseCetificate(string id)
        {
            // SingleOrDefault throws if more than one certificate shares the id.
            return GetItems<LIC_LicenseLeaseCertificate, LeaseCertificate>(entities => entities.LeaseCertificates,
                () => new LIC_LicenseLeaseCertificate(), x => x.Id == id).SingleOrDefault();
        }

        public IEnumerable<TLeaseCertificateComplete> GetLeaseCertificateCompleteUnprocessed(int recordCount)
        {
            // The cutoff comes from the database clock rather than this machine's, so ReturnedTime
            // is compared on one clock.
            DateTime curTime=GetDatabaseTime();

            return GetItems<TLeaseCertificateComplete, LeaseCertificateComplete>(entities => entities.LeaseCertificatesComplete,
                () => new TLeaseCertificateComplete(), x => x.Processed == 0 && x.ReturnedTime<=curTime).Take(recordCount);
        }

        #endregion

        #region LicenseStatistic

        public TLicenseStatistic GetLicenseStatisticByKey(string userGuid, string groupGuid, string licenseGuid, int year, int month)
        {
            var predicates = new List<Expression<Func<LicenseStatistic, bool>>>();
            // A monthly statistic is keyed by user, group, license, year and month; null is
            // returned when no row matches.
            predicates.Add(x =>
                x.UserGuid == userGuid &&
                x.GroupGuid == groupGuid &&
                x.LicenseGuid == licenseGuid &&
                x.Year == year &&
                x.Month == month);
            
            return GetItems<TLicenseStatistic, LicenseStatistic>(entities => entities.LicenseStatistics,
                () => new TLicenseStatistic(),
                predicates.ToArray()).FirstOrDefault();

        }

        public LicenseStatisticDay GetLicenseStatisticDayByKey(string userGuid, string groupGuid, string licenseGuid, DateTime date)
        {
            var predicates = new List<Expression<Func<LicenseStatisticPerDay, bool>>>();
            // RecordDate is compared for exact equality, so a date carrying a time part matches
            // only rows stored with that same time.
            predicates.Add(x =>
                x.UserGuid == userGuid &&
                x.GroupGuid == groupGuid &&
                x.LicenseGuid == licenseGuid &&
                x.RecordDate == date);

            return GetItems<LicenseStatisticDay, LicenseStatisticPerDay>(entities => entities.LicenseStatisticDays,
                () => new LicenseStatisticDay(),
                predicates.ToArray()).FirstOrDefault();
        }

        public void UpsertLicenseStatistics(IEnumerable<TLicenseStatistic> forInsert, IEnumerable<TLicenseStatistic> forUpdate)
        {
            // The finally block disposes this context only when it was created here, not when it
            // is the shared one.
            var entity = licensesEntities ?? CreateEntities();
            try
            {
                #region forInsert
                if (forInsert != null)
                    foreach (var m in forInsert)
                    {
                        var e = new LicenseStatistic();
                        e.CopyFromModel(m);
                        entity.LicenseStatistics.Add(e);
                    }
                #endregion

                #region forUpdate
                if (forUpdate != null)
                    foreach (var m in forUpdate)
                    {
                        var e = new LicenseStatistic();
                        e.CopyFromModel(m);

                        // Attach puts the entity in the Unchanged state. Flagging these five
                        // properties makes SaveChanges update only those columns for the entity's
                        // key. If no row has that key, SaveChanges fails.
                        entity.LicenseStatistics.Attach(e);
                        var entry = entity.Entry(e);

                        entry.Property(p => p.MinStartTime).IsModified = true;
                        entry.Property(p => p.MaxReturnTime).IsModified = true;
                        entry.Property(p => p.SumUseTime).IsModified = true;
                        entry.Property(p => p.CountDays).IsModified = true;
                        entry.Property(p => p.DaysMask).IsModified = true;
                    }
                #endregion

                // One SaveChanges call writes both inserts and updates, so if any statement fails,
                // the whole batch is rolled back.
                entity.SaveChanges();
            }
            finally
            {
                if (!ReferenceEquals(entity, licensesEntities))
                    entity.Dispose();
            }
        }
        #endregion
    }
}
