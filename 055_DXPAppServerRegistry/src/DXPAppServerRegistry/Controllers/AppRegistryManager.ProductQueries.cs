/*
 * Answers product and version lookups for the registry by loading active product rows from a new
 * entity context, ordered by HRID, and then pruning them in memory. The catalog queries share one
 * sequence of steps. RemoveSubscriptionRequiredProducts drops products according to the license
 * code, GetVersions attaches versions for a platform version, and
 * FilterRemovedOrHiddenOrOldProducts trims those versions. Any product left with no versions is
 * then removed. The organization and third-party listings are also gated by the admin checks and
 * by the current user's AccountId.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Web;
using System.Xml.Serialization;
using DXPAppServerRegistry.Models;
using Melnotro.Sdk.DxpAppServer.IDSServiceProxy;
using NLog;

namespace DXPAppServerRegistry.Controllers
{
    public partial class AppRegistryManager
    {
        /// <summary>
        /// Uses the version row only to learn its ProductGuid, then loads the whole product through
        /// GetProduct with the caller's platform version and license code. A version that exists
        /// but is filtered out by GetProduct therefore still yields null.
        /// </summary>
        public ASR_ProductVersion GetProductVersionByGUID(string versionGuid, ASR_PlatformVersion platformVersion, string licenseCode)
        {
            Logger.Debug("GetProductVersionByGUID: versionGuid = {0}", versionGuid);

            // An empty GUID throws instead of returning null, so in GetProductVersionsByGUIDs one
            // empty entry aborts the whole batch.
            if (string.IsNullOrEmpty(versionGuid))
            {
                throw new Exception(ErrorMessages.EmptyIdentifierError("VersionGuid"));
            }

            var dbEntities = dbConfiguration.CreateNewEntities();
            // Find looks the row up by primary key and does not check Active. Any activity
            // filtering comes from GetProduct.
            var version = dbEntities.TBL_ProductVersions.Find(versionGuid);
            if (null == version)
            {
                return null;
            }
            ASR_Product product = GetProduct(version.ProductGuid, dbEntities, platformVersion, false, licenseCode);
            if (null != product)
            {
                // Mutates the loaded product's version list so that only the requested version
                // remains. For example, versions A, B and C with versionGuid B leave just [B], and
                // FirstOrDefault then picks B.
                product.Versions.RemoveAll(pv => pv.Guid != versionGuid);
                ASR_ProductVersion v = product.Versions.FirstOrDefault();
                if (null == v)
                {
                    return null;
                }

                // Only active resource rows of the chosen version are loaded; they are handed to
                // vaultHelper to receive their URLs.
                List<ASR_ProductResource> resources = dbEntities.TBL_ProductResources.Where(resource => resource.Active == 1 && resource.ProductVersionGuid == v.Guid).ToList();

                vaultHelper.SetResourcesURLs(resources);
                // product.Versions now holds only v, so this sets URLs on the returned version
                // alone.
                vaultHelper.SetVersionsURLs(product.Versions);

                return v;
            }

            return null;
        }

        /// <summary>
        /// The versions of GetProductVersionByGUID for each GUID, less those it does not return.
        /// </summary>
        public List<ASR_ProductVersion> GetProductVersionsByGUIDs(string[] versionGuids, ASR_PlatformVersion platformVersion, string licenseCode)
        {
            // A null array throws from string.Join here, before any lookup is made.
            Logger.Debug("GetProductVersionsByGUIDs: versionGuids = {0}", string.Join(", ", versionGuids));

            // Each GUID gets its own GetProductVersionByGUID call and entity context. Input order
            // is kept, and duplicate GUIDs produce duplicate entries.
            return versionGuids.Select(versionGuid => GetProductVersionByGUID(versionGuid, platformVersion, licenseCode))
                               .Where(version => version != null)
                               .ToList();
        }

        public List<ASR_Product> GetProductsForOrganization(bool onlyLastVersion = true)
        {
            Logger.Debug("GetProductsForOrganization");

            // Only admins of the caller's own organization may list its products.
            if (!IsUserAdmin())
            {
                throw new Exception(ErrorMessages.AdminPrivilegesRequired());
            }

            var dbEntities = dbConfiguration.CreateNewEntities();
            // AccountId is upper-cased before the comparison, so only publisher GUIDs stored in
            // upper case match. Versions are loaded eagerly through Include, not through
            // GetVersions, so no platform filtering or license filtering is applied.
            var products = dbEntities.TBL_Products.Include(p => p.Versions).Where(product => product.Active == 1 && product.PublisherGuid == user.AccountId.ToUpper()).OrderBy(product => product.HRID).ToList();

            FilterRemovedOrHiddenOrOldProducts(products, onlyLastVersion);

            // Every product returned here belongs to the caller's account, so each one is flagged
            // as owned.
            products.ForEach(delegate (ASR_Product p) { p.OwnProduct = true; });

            return products;
        }

        /// <summary>
        /// Lists active products from every publisher except the current account, and only for
        /// IsMelnotroAdmin users.
        /// </summary>
        public List<ASR_Product> GetThirdPartyExtensions()
        {
            Logger.Debug("GetThirdPartyExtensions");

            if (!IsMelnotroAdmin())
            {
                throw new Exception(ErrorMessages.AdminPrivilegesRequired());
            }

            var dbEntities = dbConfiguration.CreateNewEntities();
            // This is the inverse of the organization query: it takes every active product whose
            // publisher is not the current account.
            var products = dbEntities.TBL_Products.Where(product => product.Active == 1 && product.PublisherGuid != user.AccountId.ToUpper()).OrderBy(product => product.HRID).ToList();

            // A default ASR_PlatformVersion and an empty product line are used, and no
            // subscription filtering runs first, so versions are loaded without the caller's
            // license code.
            GetVersions(new ASR_PlatformVersion(), dbEntities, products, "");
            FilterRemovedOrHiddenOrOldProducts(products, true);

            products.RemoveAll(p => p.Versions.Count == 0);

            return products;
        }
        
        public List<ASR_Product> GetProductsByGuids(List<string> guids, ASR_PlatformVersion platformVersion, string licenseCode)
        {
            // platformVersion is checked before guids, so when both are null the error names
            // platformVersion.
            if (null == platformVersion)
            {
                throw new Exception(ErrorMessages.EmptyIdentifierError("platformVersion"));
            }

            if (null == guids)
            {
                throw new Exception(ErrorMessages.EmptyIdentifierError("guids"));
            }

            Logger.Debug("GetProductsByGuids: guids = {0}", string.Join(", ", guids));

            var dbEntities = dbConfiguration.CreateNewEntities();
            // GUIDs that are unknown or inactive are skipped without error. A GUID listed twice
            // still yields one product, because the filter runs over the table rows.
            var products = dbEntities.TBL_Products.Where(product => product.Active == 1 && guids.Contains(product.Guid)).OrderBy(product => product.HRID).ToList();

            // Subscription filtering runs before GetVersions so that versions are never loaded for
            // products that will be dropped.
            RemoveSubscriptionRequiredProducts(products, licenseCode);
            GetVersions(platformVersion, dbEntities, products, "");
            FilterRemovedOrHiddenOrOldProducts(products, true);

            products.RemoveAll(p => p.Versions.Count == 0);

            // Collects the GUIDs of the versions that survived filtering, so only active resources
            // of those versions are queried through the same context.
            List<string> versionGuids = new List<string>();
            foreach (var product in products)
            {
                versionGuids.AddRange( product.Versions.Select(version => version.Guid).ToList());
            }
            var resources = dbEntities.TBL_ProductResources.Where(resource => resource.Active == 1 && versionGuids.Contains(resource.ProductVersionGuid)).ToList();
            return products;
        }

        //This method is called without platform version.
        public List<ASR_Product> GetProductsByGuids(List<string> guids)
        {
            
            // Without a platform version, only the guids argument is validated.
            if (null == guids)
            {
                throw new Exception(ErrorMessages.EmptyIdentifierError("guids"));
            }

            Logger.Debug("GetProductsByGuids: guids = {0}", string.Join(", ", guids));

            var dbEntities = dbConfiguration.CreateNewEntities();
            var products = dbEntities.TBL_Products.Where(product => product.Active == 1 && guids.Contains(product.Guid)).OrderBy(product => product.HRID).ToList();

            // This overload passes no license code. GetVersions is called with -1 in place of a
            // platform version, and FilterRemovedOrHiddenOrOldProducts gets false, the same value
            // GetProductsForOrganization forwards when onlyLastVersion is false.
            RemoveSubscriptionRequiredProducts(products);
            GetVersions(dbEntities, products, -1);
            FilterRemovedOrHiddenOrOldProducts(products, false);

            products.RemoveAll(p => p.Versions.Count == 0);

            List<string> versionGuids = new List<string>();
            foreach (var product in products)
            {
                versionGuids.AddRange(product.Versions.Select(version => version.Guid).ToList());
            }
            var resources = dbEntities.TBL_ProductResources.Where(resource => resource.Active == 1 && versionGuids.Contains(resource.ProductVersionGuid)).ToList();
            return products;
        }

        public List<ASR_Product> GetProductsByHrids(List<string> hrids, ASR_PlatformVersion platformVersion, string licenseCode)
        {
            if (null == platformVersion)
            {
                throw new Exception(ErrorMessages.EmptyIdentifierError("platformVersion"));
            }

            if (null == hrids)
            {
                throw new Exception(ErrorMessages.EmptyIdentifierError("hrids"));
            }

            Logger.Debug("GetProductsByHrids: hrids = {0}", string.Join(", ", hrids));

            var dbEntities = dbConfiguration.CreateNewEntities();
            // This mirrors the GUID overload but matches on HRID, so the list of HRIDs decides
            // which products are selected.
            var products = dbEntities.TBL_Products.Where(product => product.Active == 1 && hrids.Contains(product.HRID)).OrderBy(product => product.HRID).ToList();

            RemoveSubscriptionRequiredProducts(products, licenseCode);
            GetVersions(platformVersion, dbEntities, products, "");
            FilterRemovedOrHiddenOrOldProducts(products, true);

            products.RemoveAll(p => p.Versions.Count == 0);

            List<string> versionGuids = new List<string>();
            foreach (var product in products)
            {
                versionGuids.AddRange(product.Versions.Select(version => version.Guid).ToList());
            }
            var resources = dbEntities.TBL_ProductResources.Where(resource => resource.Active == 1 && versionGuids.Contains(resource.ProductVersionGuid)).ToList();
            return products;
        }

        public List<ASR_Product> GetProducts(ASR_PlatformVersion platformVersion, string productLineGuid, string categoryGuid, string licenseCode)
        {
            Logger.Debug("GetProducts: productLineGuid = {0}, categoryGuid = {1}", productLineGuid, categoryGuid);

            // The tick count is passed by ref, so LogPerformanceData can advance it between the
            // timed stages below.
            var TickCount = Environment.TickCount;

            // The null check comes after the debug log, so a call with a null platform version is
            // still logged.
            if (null == platformVersion)
                throw new Exception(ErrorMessages.EmptyIdentifierError("platformVersion"));

            var dbEntities = dbConfiguration.CreateNewEntities();

            // Only products of the requested product line are read from the database; filtering by
            // category happens afterwards in memory.
            var products = dbEntities.TBL_Products.Where(product => product.Active == 1 && product.ProductLineGuid == productLineGuid).OrderBy(product => product.HRID).ToList();
            
            // remove extensions not of the requested category
            if (!string.IsNullOrEmpty(categoryGuid))
                products.RemoveAll(product => product.CategoryGuid != categoryGuid);

            LogPerformanceData(ref TickCount, "GetProducts", false);

            RemoveSubscriptionRequiredProducts(products, licenseCode);
            LogPerformanceData(ref TickCount, "RemoveSubscriptionRequiredProducts", false);

            // Unlike the other callers, which pass an empty string, this call forwards the
            // requested productLineGuid to GetVersions.
            GetVersions(platformVersion, dbEntities, products, productLineGuid);

            LogPerformanceData(ref TickCount, "GetVersions", false);

            FilterRemovedOrHiddenOrOldProducts(products, true);
            // remove products that are empty
            products.RemoveAll(p => p.Versions.Count == 0);

            LogPerformanceData(ref TickCount, "FilterRemovedOrHiddenOrOldProducts", false);

            List<string> versionGuids = new List<string>();
            foreach (var product in products)
            {
                versionGuids.AddRange(product.Versions.Select(version => version.Guid).ToList());
            }
            // The active resources of the remaining versions are read into the same context, and
            // this query is timed as the GetResources stage.
            var resources = dbEntities.TBL_ProductResources.Where(resource => resource.Active == 1 && versionGuids.Contains(resource.ProductVersionGuid)).ToList();

            LogPerformanceData(ref TickCount, "GetResources", false);


            return products;
        }
    }
}
