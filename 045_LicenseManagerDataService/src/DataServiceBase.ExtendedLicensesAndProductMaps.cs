/*
 * Adds read-only queries over the license database to the partial data-service class: extended
 * licenses with their products, product maps, license types, geographic scopes, licenses by
 * product line and subscriptions. GetLicensesExt builds lists of expression predicates, applies
 * them to an entity context, counts and pages the result, and materializes rows before mapping
 * them to models. That context is the shared licensesEntities when set; otherwise a fresh one is
 * created and disposed. The remaining methods hand an entity-set selector, a model factory and
 * filter expressions to GetItems or GetItem, and single-item lookups take the first result or
 * null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LicenseManager.DataService.Models;
using LicenseManager.DataService.Repositories;
using System.Linq.Expressions;
using LicenseManager.Contracts.Data;

namespace LicenseManager.DataService
{
    /// <summary>
    /// Базовый класс сервиса данных
    /// </summary>
    public abstract partial class DataServiceBase : IDataService
    {
        #region Лицензии
        /// <summary>
        /// Выбирает лицензии для заданной фильтром продуктовой линейки продуктов
        /// </summary>
        /// <param name="publisherGuid">Код издателя продукта</param>        
        /// <param name="productGuids">Коды продукта</param>
        /// <param name="licenseStartDateBegin">
        /// Дата активации лицензии не менее чем указанная в параметре
        /// </param>
        /// <param name="licenseStartDateEnd">
        /// Дата активации лицензии менее чем указанная в параметре
        /// </param>
        /// <param name="licenseAutoname">Имя приобретенной лицензии</param>
        /// <param name="startOffset">Смещение от начала выборки</param>
        /// <param name="count">Количество записей</param>
        /// <param name="totalCount">Общее количество записей</param>
        /// <returns>Лицензии</returns>
        public IEnumerable<LIC_LicenseExt> GetLicensesExt(string publisherGuid,
            IEnumerable<string> productGuids,
            DateTime? licenseStartDateBegin,
            DateTime? licenseStartDateEnd,
            string licenseAutoname,
            int startOffset,
            int? count,
            out int totalCount)
        {
            // условия фильтрации продуктов и истории лицензий
            var productPredicates = new List<Expression<Func<Product, bool>>>();
            // A null or empty publisher adds no condition, so products of every publisher match.
            if (!string.IsNullOrEmpty(publisherGuid))
            {
                productPredicates.Add(x => x.PublisherId == publisherGuid);
            }
            if (productGuids != null && productGuids.Any())
            {
                // The check for an empty list matters: an empty productGuids adds no condition and
                // so means all products, not none.
                productPredicates.Add(x => productGuids.Contains(x.Id));
            }
            var licensePredicates =
                new List<Expression<Func<LicenseView, bool>>>();
            // This condition is added unconditionally, so only rows with IsActive equal to 1 are
            // ever returned, whatever the other parameters are.
            licensePredicates.Add(x => x.IsActive == 1);
            if (licenseStartDateBegin.HasValue)
            {
                // The begin bound is inclusive and the end bound below is exclusive. For example,
                // begin at midnight of day D and end at midnight of day D+1 select exactly the
                // licenses started on day D.
                licensePredicates.Add(
                    x => x.StartDate >= licenseStartDateBegin.Value
                );
            }
            if (licenseStartDateEnd.HasValue)
            {
                licensePredicates.Add(
                    x => x.StartDate < licenseStartDateEnd.Value
                );
            }
            if (!string.IsNullOrEmpty(licenseAutoname))
            {
                // This is a prefix match: a name of "Pro" selects "Pro", "Professional" and so on.
                licensePredicates.Add(
                    x => x.Name.StartsWith(licenseAutoname)
                );
            }

            // Whoever creates the context owns it. The shared context is reused as is, while one
            // created here is disposed in the finally block below.
            var entities = licensesEntities ?? CreateEntities();
            try
            {
                IQueryable<Product> products = entities.Products;
                foreach (var predicate in productPredicates)
                {
                    products = products.Where(predicate);
                }

                // This is added only after products is built from this context. The product filter
                // then becomes a subquery of the license query, so both run as one query. Even
                // with no product predicates, it still limits licenses to those whose ProductGuid
                // exists in Products.
                licensePredicates.Add(
                    x => products.Select(y => y.Id).Contains(x.ProductGuid)
                );
                IQueryable<LicenseView> licensesQuery = entities.LicensesView;
                foreach (var predicate in licensePredicates)
                {
                    licensesQuery = licensesQuery.Where(predicate);
                }

                // The total is counted before Skip and Take are applied, so it reflects every
                // matching row rather than the size of the returned page.
                totalCount = licensesQuery.Count();
                // A zero or negative offset skips nothing.
                if (startOffset > 0)
                {
                    licensesQuery = licensesQuery.Skip(startOffset);
                }
                // A null count returns every row from the offset onward.
                if (count.HasValue)
                {
                    licensesQuery = licensesQuery.Take(count.Value);
                }

                // ToList runs the query while the context is still alive. Because of the subquery
                // condition above, every row's ProductGuid has a matching product, so Product is
                // found for each license.
                var licensesItems = licensesQuery.Select(x => new
                {
                    License = x,
                    Product = entities.Products.FirstOrDefault(y => y.Id == x.ProductGuid),
                    LicenseType = x.LicenseTypeName
                }).ToList();

                // This Select is deferred. It works on the in-memory list, so it is still usable
                // after the context is disposed. However, it builds new model objects each time
                // the caller enumerates the result.
                return licensesItems.Select(item =>
                {
                    // The entities are copied into plain model objects through IReadableEntity, so
                    // callers never hold entity instances.
                    var license = new LIC_License();
                    ((IReadableEntity<LIC_License>)item.License).CopyToModel(license);
                    var product = new LIC_Product();
                    ((IReadableEntity<LIC_Product>)item.Product).CopyToModel(product);
                    return new LIC_LicenseExt
                    {
                        License = license,
                        Product = product,
                        LicenseType = item.LicenseType
                    };
                });
            }
            finally
            {
                // Only a context created by this call is disposed. The shared licensesEntities
                // stays open for its owner.
                if (!ReferenceEquals(entities, licensesEntities))
                {
                    entities.Dispose();
                }
            }
        }
        #endregion

        #region Карта продуктов
        /// <summary>
        /// Выбирает карты продуктов.
        /// </summary>
        /// <param name="filter">Фильтр</param>
        /// <returns>Карта продуктов</returns>
        public IEnumerable<LIC_ProductMap> RetrieveProductMaps(string filter)
        {
            // The string filter is passed straight to GetItems, which decides how it is
            // interpreted.
            return GetItems(
                entities => entities.ProductMaps,
                () => new LIC_ProductMap(),
                filter);
        }

        /// <summary>
        /// Выбирает карты продуктов.
        /// </summary>
        /// <param name="productIds">Коды продуктов</param>
        /// <returns>Карта продуктов</returns>
        public IEnumerable<LIC_ProductMap> RetrieveProductMaps(IEnumerable<string> productIds)
        {
            // Unlike GetLicensesExt, there is no shortcut for an empty list here: the Contains
            // condition is always applied to productIds as given.
            return GetItems(
                entities => entities.ProductMaps,
                () => new LIC_ProductMap(),
                new Expression<Func<ProductMap, bool>>[] { 
                    x => productIds.Contains(x.ProductGuid)
                });
        }
        #endregion

        #region Тип лицензии
        /// <summary>
        /// Выбирает тип лицензии по ID.
        /// </summary>
        /// <param name="licenseTypeId">Код типа лицензии</param>
        /// <returns>Тип лицензии</returns>
        public LIC_LicenseKind RetrieveLicenseType(string licenseTypeId)
        {
            // Returns null when no license type has the given Id.
            return GetItems(
                entities => entities.LicenseTypes,
                () => new LIC_LicenseKind(),
                new Expression<Func<LicenseType, bool>>[] { 
                    x => x.Id == licenseTypeId
                })
                .FirstOrDefault();
        }
        #endregion

        #region Географическая область действия лицензии
        /// <summary>
        /// Выбирает географическую область действия лицензии по ID.
        /// </summary>
        /// <param name="geographicScopeId">Код географической области действия лицензии</param>
        /// <returns>Географическая область действия лицензии</returns>
        public LIC_LicenseGeographicScope RetrieveLicenseGeographicScope(string geographicScopeId)
        {
            // Returns null when no geographic scope has the given Id.
            return GetItems(
                entities => entities.GeographicScopes,
                () => new LIC_LicenseGeographicScope(),
                new Expression<Func<GeographicScope, bool>>[] { 
                    x => x.Id == geographicScopeId
                })
                .FirstOrDefault();
        }
        #endregion

        #region Лицензии по коду продуктовой линейки
        /// <summary>
        /// Выбирает лицензии по коду продуктовой линейки.
        /// </summary>
        /// <param name="productLineId">Код продуктовой линейки</param>
        /// <param name="contactIds">Коды покупателей</param>
        /// <returns>Лицензии</returns>
        public IEnumerable<LIC_License> RetrieveLicensesByProductLine(
            string productLineId,
            IEnumerable<string> contactIds)
        {
            // Both conditions must hold. There is no IsActive condition here, unlike
            // GetLicensesExt, so inactive licenses are returned too.
            return GetItems(
                entities => entities.LicensesView,
                () => new LIC_License(),
                new Expression<Func<LicenseView, bool>>[] { 
                    x => x.ProductLineGuid == productLineId   &&
                        contactIds.Contains(x.ContactGuid)
                });
        }
        #endregion

        #region Карта продуктов по коду продукта
        /// <summary>
        /// Выбирает карту продукта по коду продукта.
        /// </summary>
        /// <param name="productId">Код продукта</param>
        /// <returns>Карта продукта</returns>
        public LIC_ProductMap RetrieveProductMap_ByProductId(string productId)
        {
            // If several maps share the product, the first one in result order is returned. If
            // there is none, the result is null.
            return GetItems(
                entities => entities.ProductMaps,
                () => new LIC_ProductMap(),
                new Expression<Func<ProductMap, bool>>[] { 
                    x => x.ProductGuid == productId
                })
                .FirstOrDefault();
        }
        #endregion

        #region Подписка по коду лицензии
        /// <summary>
        /// Выбирает подписку по коду лицензии.
        /// </summary>
        /// <param name="licenseId">Код лицензии</param>
        /// <returns>Подписка</returns>
        public LIC_Subscription RetrieveSubscriptionByLicense(string licenseId)
        {
            // Only active subscriptions of this license are considered. EndDate is passed to
            // GetItem as the key for choosing among several matches, together with the flag that
            // follows it.
            return GetItem(
                entities => entities.Subscriptions,
                () => new LIC_Subscription(),
                x => x.IsActive == 1 && x.LicenseGuid == licenseId,
                x => x.EndDate,
                true
            );
        }
        #endregion
    }
}
