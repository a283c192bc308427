using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using System.Transactions;
using LicenseManager.Common;
using LicenseManager.Contracts.Data;
using Melnotro.NetConfiguration;

namespace LicenseManager.DataService
{
    /// <summary>
    /// Base class for contexts.
    /// </summary>
    public abstract partial class DataServiceBase : IDataService
    {
        /// <summary>
        /// Retrieves the private server licenses for an account.
        /// </summary>
        /// <param name="productLineGuids">The product line guids.</param>
        /// <param name="accountId">The account identifier.</param>
        /// <returns>
        /// Returns the private server licenses for an account.
        /// </returns>
        public IEnumerable<LIC_License> RetrievePrivateServerLicenses_ForAccount(IEnumerable<string> productLineGuids, string accountId)
        {
            return GetItems<LIC_License, LicenseManager.DataService.Models.LicenseView>(
                    entities => entities.LicensesView,
                    () => new LIC_License(),
                    x => x.IsActive != 0 && x.OwnerAccountGuid == accountId &&
                        (productLineGuids == null || productLineGuids.Count() == 0 || productLineGuids.Contains(x.ProductLineGuid)) &&
                            (x.LicenseTypeName.StartsWith("Private Server") || x.LicenseTypeName.StartsWith("%Floating%"))
                );
        }

        /// <summary>
        /// Retrieves the permission set by design capability sequence and permission set family sequence.
        /// </summary>
        /// <param name="productLineGuid">The product line unique identifier.</param>
        /// <param name="designCapabilitySequence">The design capability sequence.</param>
        /// <param name="permissionSetFamilySequence">The permission set family sequence.</param>
        /// <returns>Returns the permission set.</returns>
        public LIC_PermissionSet RetrievePermissionSet_ByDesignCapabilitySequenceAndPermissionSetFamilySequence(string productLineGuid, int designCapabilitySequence, int permissionSetFamilySequence)
        {
            LIC_PermissionSet permissionSet;
            permissionSet = GetItem<LIC_PermissionSet, LicenseManager.DataService.Models.PermissionSetView, DateTime>(
                                entities => entities.PermissionSetsView,
                                ()       => new LIC_PermissionSet(),
                                x        => x.ProductLineId == productLineGuid && x.PermissionSetFamilySequence == permissionSetFamilySequence && x.DesignCapabilitySequence == designCapabilitySequence, x => x.CreatedAt, true
                            );
            return permissionSet;
        }

        /// <summary>
        /// Retrieves the product lines.
        /// </summary>
        /// <param name="filter">Filter for raw SQL. <see cref="EntityFramework.GetRawSqlQuery{T}(DbContext, string)"/> for more info.</param>
        /// <returns>Returns the product lines.</returns>
        public IEnumerable<LIC_ProductLine> RetrieveProductLines(string filter)
        {
            return GetItems<LIC_ProductLine, LicenseManager.DataService.Models.ProductLine>(
                        entities => entities.ProductLines.SqlQuery(filter).AsQueryable(),
                        () => new LIC_ProductLine()
                    );
        }

        /// <summary>
        /// Retrieves a product map by product identifier.
        /// </summary>
        /// <param name="productId">The unique product identifier.</param>
        /// <returns>Returns a product map.</returns>
        public LIC_ProductMap RetrieveProductMapByProductId(string productId)
        {
            return GetItems<LIC_ProductMap, LicenseManager.DataService.Models.ProductMap>(
                    entities => entities.ProductMaps,
                    () => new LIC_ProductMap(),
                    x => x.ProductGuid == productId
                ).FirstOrDefault();
        }

        /// <summary>
        /// Retrieves the subscription for a specific license
        /// </summary>
        /// <param name="subscriptionGuid">The subscription identifier.</param>
        /// <returns>Returns the subscription.</returns>
        public LIC_Subscription RetrieveSubscription_ForLicense(string subscriptionGuid)
        {
            if (string.IsNullOrEmpty(subscriptionGuid))
            {
                return null;
            }

            LIC_Subscription lic_subscription = GetItems<LIC_Subscription, LicenseManager.DataService.Models.Subscription>(
                        entities    => entities.Subscriptions,
                        () => new LIC_Subscription(),
                        x => x.IsActive == 1 && x.Id == subscriptionGuid && x.EndDate > DateTime.Now
                    ).FirstOrDefault();

            return lic_subscription;
        }

        /// <summary>
        /// Retrieves the subscription.
        /// </summary>
        /// <param name="subscriptionGuid">The subscription unique identifier.</param>
        /// <param name="isActive">Flag for getting only the active or inactive subscriptions.</param>
        /// <returns>Returns the subscription.</returns>
        public LIC_Subscription RetrieveSubscription(string subscriptionGuid, bool isActive)
        {
            LIC_Subscription lic_subscription = GetItems<LIC_Subscription, LicenseManager.DataService.Models.Subscription>(
                        entities => entities.Subscriptions,
                        () => new LIC_Subscription(),
                        x => x.IsActive == (isActive ? 1 : 0) && x.Id == subscriptionGuid
                    ).FirstOrDefault();

            return lic_subscription;
        }

        /// <summary>
        /// Retrieves the licenses.
        /// </summary>
        /// <param name="filter">Filter for raw SQL. <see cref="EntityFramework.GetRawSqlQuery{T}(DbContext, string)"/> for more info.</param>
        /// <param name="isActive">Flag for getting only the active or inactive licenses.</param>
        /// <returns>Returns the list licenses.</returns>
        public IEnumerable<LIC_License> RetrieveLicenses(string filter, bool isActive)
        {
            return GetItems<LIC_License, LicenseManager.DataService.Models.LicenseView>(
                    entities => entities.LicensesView,
                    () => new LIC_License(),
                    filter,
                    x => x.IsActive == (isActive ? 1 : 0)
                );
        }

        /// <summary>
        /// Retrieves the licenses.
        /// </summary>
        /// <param name="filter">Filter for raw SQL. <see cref="EntityFramework.GetRawSqlQuery{T}(DbContext, string)"/> for more info.</param>
        /// <param name="productId">Product id</param>
        /// <param name="activationCode">Activation code.</param>
        /// <returns>Returns the list licenses.</returns>
        public IEnumerable<LIC_License> RetrieveLicenses(string filter, string productId, string activationCode)
        {
            var expressions = new List<Expression<Func<LicenseManager.DataService.Models.LicenseView, bool>>>();
            if (!string.IsNullOrEmpty(productId))
            {
                expressions.Add(x => x.ProductGuid == productId);
            }

            if (!string.IsNullOrEmpty(activationCode))
            {
                expressions.Add(x => x.ActivationCode == activationCode);
            }

            return GetItems<LIC_License, LicenseManager.DataService.Models.LicenseView>(
                    entities => entities.LicensesView,
                    () => new LIC_License(),
                    filter,
                    expressions.ToArray()
                );
        }

        /// <summary>
        /// Retrieves the products.
        /// </summary>
        /// <param name="idList">A collection of IDs to get single products.</param>
        /// <param name="publisherId">The publisher unique identifier.</param>
        /// <returns>Returns a list of products.</returns>
        public IEnumerable<LIC_Product> RetrieveProducts(IEnumerable<string> idList, string publisherId)
        {
            return GetItems<LIC_Product, LicenseManager.DataService.Models.Product>(
                    entities => entities.Products,
                    () => new LIC_Product(),
                    x => idList.Contains(x.Id) && x.PublisherId != publisherId
                );
        }
    }
}
