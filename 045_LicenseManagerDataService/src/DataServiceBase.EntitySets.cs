/*
 * Provides static helpers for each kind of license record: getters that return the matching entity
 * set of a LicensesEntities context, and factories that create an empty contract model to fill.
 * ToLicenseExt joins a license view row and its product into one contract object, copying each
 * into a fresh model. The getters return the context's sets rather than loaded data, so queries
 * built on them run later against that context and need it still undisposed when enumerated.
 */
#region

using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using LicenseManager.Contracts.Data;
using LicenseManager.DataService.Models;

#endregion

namespace LicenseManager.DataService
{    
    public abstract partial class DataServiceBase : IDataService
    {
        #region Licenses

        /// <summary>
        /// Each entity copies itself into a new model through IReadableEntity, so the returned
        /// License and Product are new objects and not the entity instances. An explicit cast
        /// throws InvalidCastException if an argument does not implement the matching interface,
        /// and a null licenseView or product fails when CopyToModel is called on it.
        /// </summary>
        private static LIC_LicenseExt ToLicenseExt(LicenseView licenseView, Product product, string licenseType)
        {
            LIC_License license = new LIC_License();
            ((IReadableEntity<LIC_License>)licenseView).CopyToModel(license);
            LIC_Product productModel = new LIC_Product();
            ((IReadableEntity<LIC_Product>)product).CopyToModel(productModel);

            return new LIC_LicenseExt
            {
                License = license,
                Product = productModel,
                LicenseType = licenseType
            };
        }

        private static DbSet<LicenseView> GetLicenseViewSet(LicensesEntities entities)
        {
            return entities.LicensesView;
        }

        private static LIC_License CreateLicense()
        {
            return new LIC_License();
        }

        #endregion

        #region License types

        private static DbSet<LicenseType> GetLicenseTypeSet(LicensesEntities entities)
        {
            return entities.LicenseTypes;
        }

        private static LIC_LicenseKind CreateLicenseKind()
        {
            return new LIC_LicenseKind();
        }

        #endregion

        #region License geographic scopes

        private static DbSet<GeographicScope> GetGeographicScopeSet(LicensesEntities entities)
        {
            return entities.GeographicScopes;
        }

        private static LIC_LicenseGeographicScope CreateLicenseGeographicScope()
        {
            return new LIC_LicenseGeographicScope();
        }

        #endregion

        #region ProductMaps

        private static DbSet<ProductMap> GetProductMapSet(LicensesEntities entities)
        {
            return entities.ProductMaps;
        }

        private static LIC_ProductMap CreateProductMap()
        {
            return new LIC_ProductMap();
        }

        #endregion

        #region Subscription

        private static DbSet<Subscription> GetSubscriptionSet(LicensesEntities entities)
        {
            return entities.Subscriptions;
        }

        private static LIC_Subscription CreateSubscription()
        {
            return new LIC_Subscription();
        }

        #endregion

        #region Products

        private static DbSet<Product> GetProductSet(LicensesEntities entities)
        {
            return entities.Products;
        }

        private static LIC_Product CreateProduct()
        {
            return new LIC_Product();
        }

        #endregion

        #region Permission sets

        private static DbSet<PermissionSetView> GetPermissionSetViewSet(LicensesEntities entities)
        {
            return entities.PermissionSetsView;
        }

        private static LIC_PermissionSet CreatePermissionSet()
        {
            return new LIC_PermissionSet();
        }

        /// <summary>
        /// The query is deferred: Include makes each matching set's PermissionMapsView load in the
        /// same query when the result is enumerated, which must happen before entities is disposed.
        /// An id with no match yields an empty sequence, and several rows sharing the Id are all
        /// returned.
        /// </summary>
        private static IEnumerable<PermissionSetView> GetPermissionSetsById(LicensesEntities entities, string id)
        {
            return entities.PermissionSetsView
                           .Include(v => v.PermissionMapsView)
                           .Where(x => x.Id == id);
        }

        private static DbSet<PermissionMapView> GetPermissionMapViewSet(LicensesEntities entities)
        {
            return entities.PermissionMapsView;
        }

        private static LIC_PermissionSetMap CreatePermissionSetMap()
        {
            return new LIC_PermissionSetMap();
        }

        /// <summary>
        /// A null map throws NullReferenceException.
        /// </summary>
        private static string GetPermissionSetGuid(LIC_PermissionSetMap map)
        {
            return map.PermissionSetGUID;
        }

        #endregion
    }
}
