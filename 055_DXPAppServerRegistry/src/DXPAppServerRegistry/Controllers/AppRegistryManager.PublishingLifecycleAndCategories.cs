/*
 * Handles publishing product binaries, moving versions through lifecycle states, mapping license
 * products to products, managing categories and editing object ACLs. Most methods create a fresh
 * entity context from dbConfiguration, check the current user through IsUserAdmin, IsMelnotroAdmin
 * or IsUserProductOwner where needed, and then read or change rows. Binaries, lifecycle states,
 * transitions and ACLs go through vaultHelper, and the local version row is updated to match what
 * the vault reports. Rows are treated as live only while Active is 1: reads filter on it, and
 * deleting a map sets it to 0 instead of removing the row.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using Melnotro.Installation;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.IDSServiceProxy;
using Melnotro.Sdk.DxpAppServer.VaultServiceProxy;
using DXPAppServerRegistry.Models;

using Ionic.Zip;

namespace DXPAppServerRegistry.Controllers
{
    public partial class AppRegistryManager
    {
        /// <summary>
        /// Extracts the zip into a fresh random folder under the system temp path, opens the
        /// installer found there through GetInstallerExePath, and returns the FileId of every
        /// package in its schema, in schema order.
        /// </summary>
        private List<String> GetInstallerPackageGuids(Stream zipStream)
        {
            List<String> installerPackages = new List<String>();
            // GetRandomFileName gives each call its own folder, so two uploads running at once do
            // not extract into the same directory.
            String tempFolder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(tempFolder);

            try
            {
                using (ZipFile zip1 = ZipFile.Read(zipStream))
                {
                    zip1.ExtractAll(tempFolder);
                }
                using (var installer = new Installer())
                {
                    installer.Open(GetInstallerExePath(tempFolder));
                    installerPackages.AddRange(installer.Schema.Packages.Select(package => package.FileId));
                }
            }
            finally
            {
                // Runs whether extraction or the installer read succeeds or throws, so no
                // extracted files are left behind; the recursive flag removes the whole extracted
                // tree.
                Directory.Delete(tempFolder, true);
            }
            return installerPackages;
        }

        private void SetUserRequestsStatus(List<String> productGuids, string newStatus)
        {
        }

        /// <summary>
        /// Returns the first active product with this HRID, or null when none matches. If several
        /// active rows share the HRID, the one returned depends on the order the query yields.
        /// </summary>
        public ASR_Product GetProductByHRID(string HRID)
        {
            Logger.Debug("GetProductByHRID: HRID = {0}", HRID);

            if (String.IsNullOrEmpty(HRID)) {
                throw new Exception(ErrorMessages.EmptyIdentifierError("HRID"));
            }

            var entities = dbConfiguration.CreateNewEntities();
            var products = entities.TBL_Products
                                   .Where(product => product.Active == 1
                                                     && product.HRID == HRID)
                                   .ToList();
            if (user != null)
            {
                // Marks ownership by comparing the product's PublisherGuid with the user's
                // AccountId after upper-casing both, so "ab12" and "AB12" count as equal. With no
                // user, OwnProduct keeps the value loaded from the database.
                products.ForEach(p => p.OwnProduct = user != null && p.PublisherGuid.ToUpper() == user.AccountId.ToUpper());
            }

            return products.FirstOrDefault();
        }
        /// <summary>
        /// Requires the caller to be an admin and also the owner of the product that the version
        /// belongs to. The checks run in order: admin rights, version lookup, product lookup,
        /// ownership; the first failure throws.
        /// </summary>
        public void PublishProductBinary(string versionGuid, Stream binary)
        {
            Logger.Debug("PublishProductBinary: versionGuid = {0}, binary.Length = {1}", versionGuid, binary.Length);

            if (!IsUserAdmin()) {
                throw new Exception(ErrorMessages.AdminPrivilegesRequired());
            }

            var entities = dbConfiguration.CreateNewEntities();
            ASR_ProductVersion version = entities.TBL_ProductVersions.Find(versionGuid);
            if (version == null) {
                throw new Exception(ErrorMessages.InvalidIdentifierError("Product version", versionGuid));
            }
            ASR_Product product = entities.TBL_Products.Find(version.ProductGuid);
            if (product != null) {
                if (IsUserProductOwner(product)) {
                    // Package ids are read only for versions flagged MelnotroUpdate == 1. Other
                    // versions pass null to the upload. The archive is read before
                    // UploadItemBinary sees the same stream.
                    List<string> installerPackages = (version.MelnotroUpdate == 1) ? GetInstallerPackageGuids(binary) : null;
                    // The vault upload returns the lifecycle state GUID that the version takes on
                    // after publishing; it is stored together with the "published" status.
                    version.LifeCycleStateGuid = vaultHelper.UploadItemBinary(version.RevisionGuid, binary, installerPackages);
                    version.Status = "published";
                    UpdateProductVersion(version, true);
                }
                else {
                    throw new Exception(ErrorMessages.OwnerUserPrivilegesRequired(version.ProductGuid));
                }
            }
            else {
                throw new Exception(ErrorMessages.InvalidIdentifierError("Product", version.ProductGuid));
            }
        }
        /// <summary>
        /// Reads the lifecycle states straight from the vault; no database row or permission check
        /// is involved.
        /// </summary>
        public ASR_StateXML[] GetLifecycleStates()
        {
            Logger.Debug("GetLifecycleStates");
            return vaultHelper.GetLifecycleStates().ToArray();
        }
        /// <summary>
        /// Throws for an unknown version; otherwise asks the vault for the transitions available
        /// from the version's current lifecycle state.
        /// </summary>
        public ASR_StateTransitionXML[] GetStateTransitions(string versionGuid)
        {
            Logger.Debug("GetStateTransitions: versionGuid = {0}", versionGuid);

            var entities = dbConfiguration.CreateNewEntities();
            ASR_ProductVersion version = entities.TBL_ProductVersions.Find(versionGuid);
            if (version == null) {
                throw new Exception(ErrorMessages.InvalidIdentifierError("Product version", versionGuid));
            }
            // Non-admins pass true to the vault helper and admins pass false, so the same state
            // can return different transitions depending on who asks.
            bool adminCheck = true;
            if (IsUserAdmin()) 
            {
                adminCheck = false;
            }
            return vaultHelper.GetStateTransitions(version.LifeCycleStateGuid, adminCheck).ToArray();
        }
        /// <summary>
        /// The log line reads stateTransion.Hrid, so a null transition throws there before any
        /// lookup. Non-admins are refused any transition whose Guid is in AdminTransitions.
        /// </summary>
        public void VersionStateTransit(string versionGuid, ASR_StateTransitionXML stateTransion, string Reason = "")
        {
            Logger.Debug("VersionStateTransit: versionGuid = {0}, stateTransion = {1}", versionGuid, stateTransion.Hrid);

            var entities = dbConfiguration.CreateNewEntities();
            ASR_ProductVersion version = entities.TBL_ProductVersions.Find(versionGuid);
            if (version == null) {
                throw new Exception(ErrorMessages.InvalidIdentifierError("Product version", versionGuid));
            }
            if (!IsUserAdmin() && ASR_StateTransitionXML.AdminTransitions.Contains(stateTransion.Guid)){
                throw new Exception(ErrorMessages.AdminPrivilegesRequired());
            }

            // The vault transition runs before the local row changes, so if the vault call throws,
            // the stored lifecycle state is left as it was.
            vaultHelper.VersionStateTransit(version.RevisionGuid, stateTransion.Guid);
            // Sets the local state from the transition's after-state rather than reading it back
            // from the vault, which keeps the row in step with the move just made.
            version.LifeCycleStateGuid = stateTransion.LifecycleStateAfterGuid;

            entities.SaveChanges();
        }
        /// <summary>
        /// Admin only. Any Guid or audit values supplied by the caller are overwritten: a new Guid
        /// is generated, the created and modified fields are set to the current UTC time and the
        /// upper-cased user id, and the map is made active.
        /// </summary>
        public void AddLIC_ProductMap(LIC_ProductMap productMap)
        {
            Logger.Debug("AddLIC_ProductMap: LIC_ProductGuid = {0}, ProductGuid = {1}", productMap.LIC_ProductGuid, productMap.ProductGuid);
            var entities = dbConfiguration.CreateNewEntities();
            if (!IsUserAdmin()) {
                throw new Exception(ErrorMessages.AdminPrivilegesRequired());
            }

            productMap.Guid = Utils.GenerateGuid();
            productMap.CreatedAt = DateTime.UtcNow;
            productMap.CreatedByGuid = user.UserId.ToUpper();
            productMap.LastModifiedAt = DateTime.UtcNow;
            productMap.LastModifiedByGuid = user.UserId.ToUpper();
            productMap.Active = 1;

            entities.TBL_ProductMaps.Add(productMap);
            entities.SaveChanges();
        }
        /// <summary>
        /// Soft delete: the first map found with this LIC_ProductGuid is set inactive instead of
        /// being removed. Other rows sharing the same LIC_ProductGuid stay as they are. Throws when
        /// no row matches.
        /// </summary>
        public void DeleteLIC_ProductMap(string LIC_ProductGuid)
        {
            Logger.Debug("DeleteLIC_ProductMap: LIC_ProductGuid = {0}", LIC_ProductGuid);

            if (!IsUserAdmin()) {
                throw new Exception(ErrorMessages.AdminPrivilegesRequired());
            }

            var entities = dbConfiguration.CreateNewEntities();
            LIC_ProductMap productMap = entities.TBL_ProductMaps.FirstOrDefault(p => p.LIC_ProductGuid == LIC_ProductGuid);
            if (productMap != null) 
            {
                productMap.Active = 0;
                entities.SaveChanges();
            }
            else {
                throw new Exception(ErrorMessages.InvalidIdentifierError("ProductMap", LIC_ProductGuid));
            }
        }
        /// <summary>
        /// Admin only. Returns every active map for the given license product, or an empty list
        /// when there are none.
        /// </summary>
        public List<LIC_ProductMap> GetLIC_ProductMaps(string LIC_ProductGUID)
        {
            Logger.Debug("GetLIC_ProductMaps: LIC_ProductGUID = {0}", LIC_ProductGUID);

            if (!IsUserAdmin()) {
                throw new Exception(ErrorMessages.AdminOrOwnerPrivilegesRequired());
            }

            var entities = dbConfiguration.CreateNewEntities();
            var productMaps = entities.TBL_ProductMaps
                                      .Where(productMaps => productMaps.LIC_ProductGuid == LIC_ProductGUID
                                                            && productMaps.Active == 1);

            return productMaps.ToList();
        }
        /// <summary>
        /// Admin only. Returns the active maps that point at a single product GUID, the reverse
        /// lookup of GetLIC_ProductMaps.
        /// </summary>
        public List<LIC_ProductMap> GetLIC_ProductMapsForExtension(string productGuid)
        {
            Logger.Debug("GetLIC_ProductMapsForExtension: productGuid = {0}", productGuid);


            var entities = dbConfiguration.CreateNewEntities();
            if (!IsUserAdmin()) {
                throw new Exception(ErrorMessages.AdminPrivilegesRequired());
            }

            var productMaps = entities.TBL_ProductMaps
                                      .Where(productMaps => productMaps.ProductGuid == productGuid
                                                            && productMaps.Active == 1);

            return productMaps.ToList();
        }
        /// <summary>
        /// Passing null fails at string.Join in the log line. An empty array matches no rows, so
        /// the result is an empty list.
        /// </summary>
        public List<LIC_ProductMap> GetLIC_ProductMapsForExtensions(string[] productGuids)
        {
            Logger.Debug("GetLIC_ProductMapsForExtensions: productGuids = {0}", string.Join(", ", productGuids));

            var entities = dbConfiguration.CreateNewEntities();
            if (!IsUserAdmin()) {
                throw new Exception(ErrorMessages.AdminPrivilegesRequired());
            }

            var productMaps = entities.TBL_ProductMaps
                                      .Where(productMaps => productGuids.Contains(productMaps.ProductGuid) && productMaps.Active == 1);

            return productMaps.ToList();
        }
        /// <summary>
        /// Logs the call and then always throws; nothing is stored.
        /// </summary>
        public void AddProductSharing(string productGuid, string organisationGuid)
        {
            Logger.Debug("AddProductSharing: productGuid = {0}, organisationGuid = {1}", productGuid, organisationGuid);
            throw new Exception(ErrorMessages.MethodNotSupportedInTORBETOR());
        }
        /// <summary>
        /// Get-or-create: if an active category with exactly this name exists, it is returned and
        /// nothing is written. For example, adding "Tools" twice returns the same row both times.
        /// Inactive categories with the name do not count, so a new row is created beside them.
        /// </summary>
        public ASR_Category AddCategory(string categoryName)
        {
            Logger.Debug("AddCategory: categoryName = {0}", categoryName);
            if (String.IsNullOrEmpty(categoryName)) {
                throw new Exception(ErrorMessages.EmptyIdentifierError("CategoryName"));
            }

            var entities = dbConfiguration.CreateNewEntities();

            List<ASR_Category> existedCategories = entities.TBL_Categories
                                                  .Where(category => category.Active == 1
                                                                     && category.Name == categoryName)
                                                  .ToList();
            
            if (existedCategories.Count > 0)
            {
                return existedCategories.First();
            }


            ASR_Category newCategory = new ASR_Category {
                Guid            = Utils.GenerateGuid(),
                CreatedAt       = DateTime.UtcNow,
                CreatedByGuid   = user.UserId.ToUpper(),
                LastModifiedAt  = DateTime.UtcNow,
                LastModifiedByGuid = user.UserId.ToUpper(),
                Active          = 1,
                Name            = categoryName
            };

            entities.TBL_Categories.Add(newCategory);

            entities.SaveChanges();

            return newCategory;
        }

        public ASR_Category GetCategoryByGUID(string categoryGuid)
        {
            Logger.Debug("GetCategoryByGUID: categoryGuid = {0}", categoryGuid);

            // Throws for a null or empty GUID instead of returning null, so callers can tell a bad
            // argument from a missing category.
            if (String.IsNullOrEmpty(categoryGuid)) {
                throw new Exception(ErrorMessages.EmptyIdentifierError("CategoryGUID"));
            }

            var entities = dbConfiguration.CreateNewEntities();
            var existedCategories = entities.TBL_Categories
                                            .Where(category => category.Active == 1
                                                               && category.Guid == categoryGuid.ToUpper())
                                            .ToList();
            return existedCategories.FirstOrDefault();
        }
        public List<ASR_Category> GetCategories()
        {
            Logger.Debug("GetCategories");

            var entities = dbConfiguration.CreateNewEntities();
            var categories = entities.TBL_Categories
                                     .Where(category => category.Active == 1)
                                     .ToList();
            return categories;
        }

        /// <summary>
        /// Returns the single ObjectID that all entries share. Null or empty input gives
        /// String.Empty; for example, ObjectIDs "A","A" return "A", while "A","B" throw.
        /// </summary>
        String ValidateACLEntries(ASR_ACLEntryXML[] aclEntries) {
            if (aclEntries == null || aclEntries.Length == 0) {
                return String.Empty;
            }
            ASR_ACLEntryXML firstEntry = aclEntries.First();
            if (aclEntries.Any(entry => entry.ObjectID != firstEntry.ObjectID)) {
                throw new Exception("ACL entries should have the same ObjectID");
            }
            return firstEntry.ObjectID;
        }

        /// <summary>
        /// Converts each entry to the vault ACL form and sends the whole list in one call. The
        /// permission check runs before any conversion, and a null entry array would throw in
        /// Select.
        /// </summary>
        void AddObjectACL(string objectId, string objectType, ASR_Product product, ASR_ACLEntryXML[] aclEntries)
        {
            // IsMelnotroAdmin is used here, not the IsUserAdmin check used elsewhere. Product owners
            // may also change ACLs on their own product.
            if (IsMelnotroAdmin() || IsUserProductOwner(product)) {
                _TACLEntryList list = new _TACLEntryList();
                list.AddRange(aclEntries.Select(entry => ACLHelper.ToVaultACL(entry)));
                vaultHelper.AddObjectACL(objectId, objectType, list);
            }
            else {
                throw new Exception(ErrorMessages.AdminOrOwnerPrivilegesRequired());
            }
        }
        /// <summary>
        /// Uses the same admin-or-owner rule and conversion as AddObjectACL, but removes the listed
        /// entries from the object in the vault instead of adding them.
        /// </summary>
        void DeleteObjectACL(string objectId, string objectType, ASR_Product product, ASR_ACLEntryXML[] aclEntries)
        {
            if (IsMelnotroAdmin() || IsUserProductOwner(product)) {
                _TACLEntryList list = new _TACLEntryList();
                list.AddRange(aclEntries.Select(entry => ACLHelper.ToVaultACL(entry)));
                vaultHelper.DeleteObjectACL(objectId, objectType, list);
            }
            else {
                throw new Exception(ErrorMessages.AdminOrOwnerPrivilegesRequired());
            }
        }
    }
}
