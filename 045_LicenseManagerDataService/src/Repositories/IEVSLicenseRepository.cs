/*
 * Contract for a license store that callers query with their own predicates. It also creates and
 * removes licenses and license assignments, and creates or updates any BaseEntity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LicenseManager.DataService.Models;

namespace LicenseManager.DataService.Repositories
{
    public interface IEVSLicenseRepository
    {
        #region Methods

        IList<PermissionSet> GetPermissionSets();

        IList<License> FindLicenses(Func<License, bool> predicate);

        IList<LeaseCertificate> FindLeasesByLicenseIdList(Func<LeaseCertificate, bool> leasePredicate,
                                                          IList<string> licenseIdList);

        IList<License> FindLicensesByIdList(IList<string> idList);

        IList<License> FindLicensesByPermissionSetId(string permissionSetId);

        /// <summary>
        /// Takes the new license together with the id of the current user and a list of permission
        /// items.
        /// </summary>
        void Create(License license, string currentUserId, IList<PermissionItem> permissionItems);

        void RemoveLicense(string licenseId);

        void RemoveLicenseAssignment(string licenseAssignmentId);

        IList<ProductLine> FindProductLines(Func<ProductLine, bool> predicate);
        
        void CreateOrUpdateEntity<T>(T entity) where T : BaseEntity;

        IList<T> FindEntity<T>(Func<T, bool> selector) where T : class;

        /// <summary>
        /// Unlike the Func&lt;T,bool&gt; overload, this one receives the IQueryable itself, so the
        /// caller can compose operators such as Where, OrderBy or Take into the query before it
        /// executes.
        /// </summary>
        IList<T> FindEntity<T>(Func<IQueryable<T>, IQueryable<T>> selector) where T : class;

        #endregion
    }
}
