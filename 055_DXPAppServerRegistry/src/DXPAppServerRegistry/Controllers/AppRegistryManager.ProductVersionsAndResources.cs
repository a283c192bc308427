/*
 * Administrative and data-side operations on product versions and their resources, keeping
 * database rows and vault-stored files in step. The admin methods check admin rights, and where a
 * resource is involved also product ownership, before changing anything. Each request opens a
 * fresh entity context through dbConfiguration. The read path runs through the private GetProduct,
 * which filters products by activity and license, loads versions for the platform version, narrows
 * them and has vaultHelper fill in download URLs. GetProductVersions and GetProductLastVersion
 * build on that result, and GetProductVersionResources creates vaultHelper itself when the field
 * is still null.
 */
using Melnotro.Sdk.DxpAppServer;
using DXPAppServerRegistry.Models;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.IO;
using System.Linq;

namespace DXPAppServerRegistry.Controllers
{
    public partial class AppRegistryManager
    {
        #region Методы, вызываемые из AdminController

        /// <summary>
        /// Removes a version's vault revision, its database row and all its resource rows, and
        /// removes the parent product when this was its only version; an unknown GUID leaves the
        /// database untouched after the vault call.
        /// </summary>
        public void DeleteProductVersionWithData(string versionGUID)
        {
            if (!IsUserAdmin())
            {
                throw new Exception(ErrorMessages.AdminPrivilegesRequired());
            }

            if (string.IsNullOrEmpty(versionGUID))
            {
                throw new Exception(ErrorMessages.EmptyIdentifierError("versionGUID"));
            }

            // The vault revision is deleted before the database is read, so it is removed even
            // when no matching version row exists.
            vaultHelper.DeleteItemRevisionByGuid(versionGUID);

            var e = dbConfiguration.CreateNewEntities();

            var version = e.TBL_ProductVersions.FirstOrDefault(a => a.Guid == versionGUID);
            if (version != null)
            {
                var product = e.TBL_WriteProducts.FirstOrDefault(p => p.Guid == version.ProductGuid);

                e.TBL_ProductVersions.Remove(version);

                var resources = e.TBL_ProductResources.Where(r => r.ProductVersionGuid == versionGUID);
                foreach (var p in resources)
                {
                    e.TBL_ProductResources.Remove(p);
                }

                // The count is a database query and does not see the pending removal above, so a
                // result of 1 means the version being deleted is the product's only one; for
                // example, a product with versions A and B gives 2 and is kept.
                if (e.TBL_ProductVersions.Count(v => v.ProductGuid == product.Guid) == 1)
                {
                    e.TBL_WriteProducts.Remove(product);
                }

                // All removals are committed together in this single save.
                e.SaveChanges();
            }
        }

        /// <summary>
        /// Stores the uploaded file in the vault and then inserts the resource row, stamping
        /// creation and modification data; it needs both admin rights and ownership of the
        /// version's product.
        /// </summary>
        public void AddProductResource(ASR_ProductResource resource, Stream binary, string fileName)
        {
            Logger.Debug("AddProductResource: resource = {0}, fileName = {1}, binary.Length = {2}", resource.HRID,
                fileName, binary.Length);

            if (!IsUserAdmin())
            {
                throw new Exception(ErrorMessages.AdminPrivilegesRequired());
            }

            var e = dbConfiguration.CreateNewEntities();

            if (string.IsNullOrEmpty(resource.ProductVersionGuid))
            {
                throw new Exception(ErrorMessages.EmptyIdentifierError("Resource.ProductVersionGuid"));
            }

            var productVersions =
                e.TBL_ProductVersions.Include(v => v.Resources).Where(v => v.Guid == resource.ProductVersionGuid);

            var productVersion = productVersions.FirstOrDefault();
            if (productVersion != null)
            {
                // Ownership is checked against this context so the check and the insert use the
                // same data.
                if (IsUserProductOwner(e, productVersion.ProductGuid))
                {
                    // A caller-supplied Guid is kept; only an empty one gets a new value, which is
                    // then used as the vault key.
                    if (string.IsNullOrEmpty(resource.Guid))
                    {
                        resource.Guid = Melnotro.Sdk.DxpAppServer.Utils.GenerateGuid();
                    }

                    // The upload happens before the row is saved, using the same version and
                    // resource GUIDs that the row will carry.
                    vaultHelper.UploadItemResource(resource.ProductVersionGuid, resource.Guid, fileName, binary);

                    resource.CreatedAt = DateTime.UtcNow;
                    resource.CreatedByGuid = user.UserId.ToUpper();

                    resource.LastModifiedAt = DateTime.UtcNow;
                    resource.LastModifiedByGuid = user.UserId.ToUpper();

                    // Any HRID passed in is replaced by the uploaded file name.
                    resource.HRID = fileName;
                    resource.Active = 1;

                    if (resource.DisplayOrder == null)
                    {
                        // Resources was eagerly loaded by the Include above and counts inactive
                        // rows too; a version with 3 existing resources gives the new one order 4.
                        resource.DisplayOrder = productVersion.Resources.Count + 1;
                    }

                    e.TBL_ProductResources.Add(resource);
                    e.SaveChanges();
                }
                else
                {
                    throw new Exception(ErrorMessages.OwnerUserPrivilegesRequired(productVersion.ProductGuid));
                }
            }
            else
            {
                throw new Exception(ErrorMessages.InvalidIdentifierError("ProductVersion",
                    resource.ProductVersionGuid));
            }
        }

        /// <summary>
        /// Marks a resource inactive instead of deleting it; readers that filter on Active == 1
        /// then no longer return it, and the vault file is left in place.
        /// </summary>
        public void DeleteProductResource(string resourceGuid)
        {
            Logger.Debug("DeleteProductResource: resourceGuid = {0}", resourceGuid);

            if (!IsUserAdmin())
            {
                throw new Exception(ErrorMessages.AdminPrivilegesRequired());
            }

            if (string.IsNullOrEmpty(resourceGuid))
            {
                throw new Exception(ErrorMessages.EmptyIdentifierError("ResourceGUID"));
            }

            var e = dbConfiguration.CreateNewEntities();

            // Find looks the row up by primary key, so resourceGuid is used exactly as given,
            // without upper-casing.
            var resource = e.TBL_ProductResources.Find(resourceGuid);
            if (resource != null)
            {
                var productVersion = e.TBL_ProductVersions.Find(resource.ProductVersionGuid);
                if (productVersion != null)
                {
                    if (IsUserProductOwner(e, productVersion.ProductGuid))
                    {
                        resource.Active = 0;
                        e.SaveChanges();
                    }
                    else
                    {
                        throw new Exception(ErrorMessages.OwnerUserPrivilegesRequired(productVersion.ProductGuid));
                    }
                }
                else
                {
                    throw new Exception(ErrorMessages.InvalidIdentifierError("ProductVersion",
                        resource.ProductVersionGuid));
                }
            }
            else
            {
                throw new Exception(ErrorMessages.InvalidIdentifierError("Resource", resourceGuid));
            }
        }

        #endregion Методы, вызываемые из AdminController

        #region Методы, вызываемые из DataController

        /// <summary>
        /// Takes the caller's context so a caller can run further queries on it after this returns;
        /// a null result means no active, licensed product with versions (or URLs) remains.
        /// </summary>
        private ASR_Product GetProduct(string productGuid, Entities dataEntities, ASR_PlatformVersion platformVersion,
            bool onlyLastVersion, string licenseCode)
        {
            Logger.Debug("GetProduct: productGuid = {0}", productGuid);

            if (string.IsNullOrEmpty(productGuid))
            {
                throw new Exception(ErrorMessages.EmptyIdentifierError("ProductGUID"));
            }

            // The GUID is upper-cased for the comparison, so callers may pass it in any case.
            var products = dataEntities.TBL_Products
                .Where(p => p.Guid == productGuid.ToUpper() && p.Active == 1)
                .ToList();

            // Without a license code the overload with no code is used; with one, the code is
            // passed on for checking.
            if (string.IsNullOrEmpty(licenseCode))
            {
                RemoveSubscriptionRequiredProducts(products);
            }
            else
            {
                RemoveSubscriptionRequiredProducts(products, licenseCode);
            }

            var product = products.FirstOrDefault();

            if (product == null)
            {
                return null;
            }

            if (platformVersion == null)
            {
                // An empty platform version is substituted so GetVersions always receives an
                // instance.
                platformVersion = new ASR_PlatformVersion();
            }

            GetVersions(platformVersion, dataEntities, products, product.ProductLineGuid);

            // Products the user owns and tester users always get the full version list, whatever
            // the caller asked for.
            onlyLastVersion = (product.OwnProduct || IsMelnotroTester()) ? false : onlyLastVersion;

            FilterRemovedOrHiddenOrOldProducts(products, onlyLastVersion);

            // In last-version mode products are dropped when no URL could be set; otherwise only
            // products left with no versions are dropped.
            if (onlyLastVersion)
            {
                vaultHelper.SetProductsVersionsURLs(products);

                FilterEmptyURL(products);
            }
            else
            {
                products.RemoveAll(p => p.Versions.Count == 0);
            }

            if (products.Count == 0)
            {
                return null;
            }

            //Для последней версии продукта получаем список ресурсов.
            var version = product.Versions.Last();

            var resources =
                dataEntities.TBL_ProductResources.Where(
                    resource => resource.Active == 1 && resource.ProductVersionGuid == version.Guid).ToList();

            // Resource URLs are filled in for every product in the list before the first product
            // is returned.
            vaultHelper.SetProductsResourcesURLs(products);

            return product;
        }

        /// <summary>
        /// Opens a new entity context for each call.
        /// </summary>
        public ASR_Product GetProduct(string productGuid, ASR_PlatformVersion platformVersion, bool onlyLastVersion,
            string licenseCode)
        {
            return GetProduct(productGuid, dbConfiguration.CreateNewEntities(), platformVersion, onlyLastVersion,
                licenseCode);
        }

        public List<ASR_ProductVersion> GetProductVersions(string productGUID, ASR_PlatformVersion platformVersion, bool onlyLastVersion, string licenseCode)
        {
            Logger.Debug("GetProductVersions: productGUID = {0}", productGUID);

            var product = GetProduct(productGUID, platformVersion, onlyLastVersion, licenseCode);

            // An empty list is returned instead of null when no product qualifies.
            return product != null ? product.Versions : new List<ASR_ProductVersion>();
        }

        public ASR_ProductVersionXML GetProductLastVersion(string productGUID, ASR_PlatformVersion platformVersion, string licenseCode)
        {
            Logger.Debug("GetProductLastVersion: productGUID = {0}", productGUID);

            var dataEntities = dbConfiguration.CreateNewEntities();

            // Requests last-version mode, though owners and testers still receive all versions, so
            // the last element of the list is taken.
            var product = GetProduct(productGUID, dataEntities, platformVersion, true, licenseCode);
            if (product != null)
            {
                var version = product.Versions.LastOrDefault();

                if (version == null)
                {
                    return null;
                }

                // URLs are set for the whole version list only when the chosen version has none
                // yet.
                if (string.IsNullOrWhiteSpace(version.URL))
                {
                    vaultHelper.SetVersionsURLs(product.Versions);
                }

                // When the version carries no resources, its active resources are read from the
                // database and given URLs.
                if (version.Resources.Count == 0)
                {
                    //Для последней версии продукта получаем список ресурсов.
                    var resources =
                        dataEntities.TBL_ProductResources.Where(
                            resource => resource.Active == 1 && resource.ProductVersionGuid == version.Guid).ToList();

                    vaultHelper.SetResourcesURLs(resources);
                }

                return (ASR_ProductVersionXML)version;
            }

            return null;
        }

        public List<ASR_ProductResource> GetProductVersionResources(string productVersionGuid)
        {
            Logger.Debug("GetProductVersionResources: productVersionGuid = {0}", productVersionGuid);

            var dataEntities = dbConfiguration.CreateNewEntities();

            var resources = dataEntities.TBL_ProductResources.Where(resource =>
                resource.Active == 1 && resource.ProductVersionGuid == productVersionGuid.ToUpper()).ToList();

            // When no vaultHelper exists yet, one is built with an admin vault session and kept in
            // the field for later calls.
            if (vaultHelper == null)
            {
                var adminClient = VaultHelper.GetAdminVaultClient();
                var derivedVaultConnect = Config.WebServiceUrl;
                // Keeps only the text before the first colon of the web service URL, or all of it
                // when there is none, and prefixes it with "//"; for example "server:8080" gives
                // "//server".
                derivedVaultConnect = "//" + derivedVaultConnect.Substring(0, derivedVaultConnect.IndexOf(":", StringComparison.Ordinal) >= 0 ? derivedVaultConnect.IndexOf(":", StringComparison.Ordinal) : derivedVaultConnect.Length);

                vaultHelper = new VaultHelper(adminClient.SessionID, Config.VaultInstallServiceUrl,
                    derivedVaultConnect);
            }

            vaultHelper.SetResourcesURLs(resources);

            return resources;
        }

        #endregion Методы, вызываемые из DataController
    }
}
