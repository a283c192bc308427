/*
 * Manages an app registry of products and their versions in a database, gating each change on the
 * caller's identity-service login. A constructor logs in by session, by user name and password, or
 * anonymously, and stores the resulting session and user; the session constructor also builds a
 * vault helper from configured URLs. Publishing creates a vault item or revision first, then
 * writes product and version rows that point to it. Reads and updates look rows up by GUID and
 * check admin rights or product ownership before changing anything. Hide filters pare product and
 * version lists to active, current entries before they are returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.IDSServiceProxy;
using Melnotro.Sdk.DxpAppServer.VaultServiceProxy;
using Melnotro.NetConfiguration.Classes;
using Melnotro.NetConfiguration.Enums;
using DXPAppServerRegistry.Models;
using Melnotro.Installation.InstallationSchema;
using NLog;
using System.Data.Entity.Infrastructure;
using System.Diagnostics;
using Utils = Melnotro.Sdk.DxpAppServer.Utils;

namespace DXPAppServerRegistry.Controllers
{
    public partial class AppRegistryManager
    {
        /// <summary>
        /// Connection settings built once per instance from Config; each database operation calls
        /// CreateNewEntities on it for a fresh context rather than sharing one.
        /// </summary>
        private readonly DBConfig dbConfiguration;
        private readonly IDSClient idsClient;
        /// <summary>
        /// Logged-in user whose account, user ID and groups drive every permission check; set only
        /// by the session constructor, and explicitly null for anonymous use.
        /// </summary>
        private readonly IDS_User user;
        private string logString = "";
        private readonly string sessionId = "";
        /// <summary>
        /// Vault access used by the publish methods to create items and revisions; built only by
        /// the session constructor.
        /// </summary>
        private VaultHelper vaultHelper;

        /// <summary>
        /// Session-based login: validates an existing session with the identity service and keeps
        /// its session ID and user, so this is the constructor that fills every field the admin and
        /// ownership checks read.
        /// </summary>
        public AppRegistryManager(string session)
        {
            Logger.Debug("AppRegistryManager: session = {0}", session);

            dbConfiguration = new DBConfig(Config.DbLocation, Config.DbType, Config.DbName, Config.DbFilePath, Config.DbUserName, Config.DbPassword);

            //Login via MelnotroASR session
            idsClient = new IDSClient(new Uri(Config.IndetityServiceUrl));
            var loginResult = (IDS_LoginResult)idsClient.ValidateSession(session);
            sessionId = loginResult.SessionId;
            user = loginResult.User;

            string WebServiceProviderURL = Config.WebServiceUrl;
            // Keeps only the part of the web service setting before its first colon and prefixes
            // "//", or uses the whole string when there is no colon; for example "server:8080"
            // becomes "//server".
            WebServiceProviderURL = string.Format("//{0}", WebServiceProviderURL.Substring(0, WebServiceProviderURL.IndexOf(":", StringComparison.Ordinal) >= 0 ? WebServiceProviderURL.IndexOf(":", StringComparison.Ordinal) : WebServiceProviderURL.Length));
            vaultHelper = new VaultHelper(sessionId, Config.VaultServiceUrl, WebServiceProviderURL);
        }

        /// <summary>
        /// Name and password login; of the login result it keeps only the session ID, which callers
        /// can read back through SessionId.
        /// </summary>
        public AppRegistryManager(string userName, string password, bool secureLogin)
        {
            Logger.Debug("AppRegistryManager: userName = {0}, secureLogin = {1}", userName, secureLogin);

            dbConfiguration = new DBConfig(Config.DbLocation, Config.DbType, Config.DbName, Config.DbFilePath, Config.DbUserName, Config.DbPassword);

            //Login via normal username and password
            idsClient = new IDSClient(new Uri(Config.IndetityServiceUrl));
            var loginResult = (IDS_LoginResult)idsClient.Login(userName, password, secureLogin);
            sessionId = loginResult.SessionId;
        }


        /// <summary>
        /// Anonymous use: no login call is made, user and vaultHelper stay null, and sessionId
        /// keeps its empty default.
        /// </summary>
        public AppRegistryManager()
        {
            Logger.Debug("AppRegistryManager: anonymous");
            dbConfiguration = new DBConfig(Config.DbLocation, Config.DbType, Config.DbName, Config.DbFilePath, Config.DbUserName, Config.DbPassword);

            //Anonymous login
            idsClient = new IDSClient(new Uri(Config.IndetityServiceUrl));
            user = null;
            vaultHelper = null;
        }

        public string SessionId
        {
            get
            {
                return sessionId;
            }
        }

        /// <summary>
        /// Compares the account ID with a fixed GUID by exact, case-sensitive string equality.
        /// </summary>
        private bool IsMelnotroUser()
        {
            return user.AccountId == "639FDAE2-AD32-4BD1-AD14-55C9A6F75617";
        }

        /// <summary>
        /// Treats the user as an admin when the first field of any group record equals
        /// "Administrators" exactly; returns on the first match and is false for a user with no
        /// groups.
        /// </summary>
        private bool IsUserAdmin()
        {
            for (int i = 0; i < user.Groups.Records.Count(); i++)
            {
                if( user.Groups.Records[i].Records[0].Value.Equals("Administrators"))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Currently the same test as IsUserAdmin, so the "admin or Melnotro admin" branches
        /// elsewhere reduce to the admin check.
        /// </summary>
        private bool IsMelnotroAdmin()
        {
            return IsUserAdmin();
        }

        private bool IsMelnotroTester()
        {
            return false;
        }
        
        /// <summary>
        /// Builds the list of IDs a caller can act as; an anonymous caller gets only the fixed
        /// GUID, while a logged-in user gets user ID, account ID, that GUID, then the second field
        /// of each group record, in that order.
        /// </summary>
        private List<string> GetTrusteeGUIDs()
        {
            if (user == null)
            {
                return new List<string> { "044927FF-D489-11E1-A429-385E32E0CE67" };
            }
            
            var guids = new List<string> { user.UserId, user.AccountId, "044927FF-D489-11E1-A429-385E32E0CE67" };
            user.Groups.Records.ForEach(group => guids.Add(group.Records[1].Value));
            return guids;
        }

        /// <summary>
        /// Unlike the product overload, this one throws on an empty GUID or a GUID with no product
        /// row instead of returning false.
        /// </summary>
        private bool IsUserProductOwner(Entities dataEntities, string productGuid)
        {
            if (string.IsNullOrEmpty(productGuid))
            {
                throw new Exception(ErrorMessages.EmptyIdentifierError("ProductGuid"));
            }
            var product = dataEntities.TBL_Products.Find(productGuid);
            if (product == null)
            {
                throw new Exception(ErrorMessages.InvalidIdentifierError("Product", productGuid));
            }
            return IsUserProductOwner(product);
        }

        /// <summary>
        /// Ownership means the product's publisher GUID equals the user's account ID, compared
        /// after upper-casing both sides, so case differences do not matter.
        /// </summary>
        private bool IsUserProductOwner(ASR_Product product)
        {
            return product.PublisherGuid.ToUpper() == user.AccountId.ToUpper();
        }

        /// <summary>
        /// All stops at the first product that is not owned, and an empty array yields true; an
        /// empty or unknown GUID anywhere before that throws.
        /// </summary>
        private bool IsUserProductsOwner(Entities dataEntities, string[] productGuids)
        {
            return productGuids.All(productGuid => IsUserProductOwner(dataEntities, productGuid));
        }

        /// <summary>
        /// Removes resources in place, keeping only those whose Active is exactly 1, so null and
        /// any other value are dropped; a null list is left alone.
        /// </summary>
        private void FilterRemovedOrHiddenOrOldResources(List<ASR_ProductResource> productVersionResources)
        {
            if (productVersionResources == null)
            {
                return;
            }
            productVersionResources.RemoveAll(v => v.Active != 1 || v.Active == null);
        }

        /// <summary>
        /// Returns a new list, so callers must use the return value rather than the argument; a
        /// null input returns null.
        /// </summary>
        private List<ASR_ProductVersion> FilterRemovedOrHiddenOrOldVersions(List<ASR_ProductVersion> productVersions, bool filterOutOldVersions)
        {
            if (productVersions == null)
            {
                return null;
            }
            // Drops only versions with Active 0; versions whose Active is null survive this step,
            // unlike resources.
            productVersions.RemoveAll(v => v.Active == 0);

            // Ordering by Version makes "last published" below mean the published entry with the
            // highest Version value.
            productVersions = productVersions.OrderBy(V => V.Version).ToList();

            if (productVersions.Count > 0)
            {
                if (filterOutOldVersions)
                {
                    // Example: versions 1, 2 and 3 with statuses published, published, not
                    // published give version 2 here; afterwards only versions created at exactly
                    // version 2's CreatedAt remain, which can include more than one entry.
                    var lastPublishedVersion = productVersions.LastOrDefault(v => v.Status == "published");
                    if (lastPublishedVersion != null)
                    {
                        var lastVersionDate = lastPublishedVersion.CreatedAt;
                        productVersions.RemoveAll(v => v.CreatedAt != lastVersionDate);
                    }
                    else
                    {
                        // With old versions filtered and nothing published, no version is kept at
                        // all.
                        productVersions.Clear();
                    }
                }
            }

            // Resource filtering runs on whatever versions survived, including when
            // filterOutOldVersions is false.
            foreach (var productVersion in productVersions)
            {
                FilterRemovedOrHiddenOrOldResources(productVersion.Resources);
            }
            return productVersions;
        }

        /// <summary>
        /// Replaces each product's Versions with the filtered list; products themselves are never
        /// removed here.
        /// </summary>
        private void FilterRemovedOrHiddenOrOldProducts(List<ASR_Product> products, bool filterOutOldVersions)
        {
            if (products == null)
            {
                return;
            }
            foreach (var product in products)
            {
                product.Versions = FilterRemovedOrHiddenOrOldVersions(product.Versions, filterOutOldVersions);
            }

        }

        // Filter products without download URL. This method does client app filtration.
        private void FilterEmptyURL(List<ASR_Product> productsList)
        {
            // Needs a logged-in user, as it reads user.AccountId for every product.
            foreach (var product in productsList)
            {
                // filter versions only for products of other publishers:
                if (product.PublisherGuid != user.AccountId.ToUpper())
                { 
                    // Versions without a URL are hidden from non-publishers only; the publisher
                    // still sees them.
                    product.Versions.RemoveAll(v => string.IsNullOrEmpty(v.URL));     // URL ="" - means that publisher can decide later
                }
            }
            // After URL filtering, any product left with no versions is dropped from the list,
            // including a publisher's own product whose list was already empty.
            productsList.RemoveAll(p => p.Versions.Count == 0);
        }

        private void RemoveSubscriptionRequiredProducts(List<ASR_Product> productsList, string licenseCode)
        {
        }

        private void RemoveSubscriptionRequiredProducts(List<ASR_Product> productsList)
        {
        }

        /// <summary>
        /// Matches on HRID, not on the GUID key, and needs no login or admin rights; an empty or
        /// null ID returns false without touching the database.
        /// </summary>
        public bool CheckProductExists(string productId)
        {
            Logger.Debug("CheckProductExists: productId = {0}", productId);

            if (string.IsNullOrEmpty(productId))
            {
                return false;
            }

            var dataEntities = dbConfiguration.CreateNewEntities();

            var product = dataEntities.TBL_Products.FirstOrDefault(p => p.HRID == productId);
            return product != null;
        }

        /// <summary>
        /// Creates a product and its first version; needs a session login, since it reads the user
        /// and uses the vault helper.
        /// </summary>
        public ASR_ProductVersion PublishProduct(ASR_WriteProduct product, ASR_ProductVersion version)
        {
            Logger.Debug("PublishProduct: product = {0}, version = {1}", product.HRID, version.Title);

            if (!IsUserAdmin())
            {
                throw new Exception(ErrorMessages.AdminPrivilegesRequired());
            }
            // Versions flagged as a Melnotro update need the stricter admin check on top of the
            // admin check above.
            if (version.MelnotroUpdate == 1 && !IsMelnotroAdmin())
            {
                throw new Exception(ErrorMessages.AdminPrivilegesRequired());
            }
            if (string.IsNullOrEmpty(product.HRID))
            {
                throw new Exception(ErrorMessages.EmptyIdentifierError("Product.HRID"));
            }
            if (string.IsNullOrEmpty(product.CategoryGuid))
            {
                throw new Exception(ErrorMessages.EmptyIdentifierError("Product.CategoryGuid"));
            }
            if (string.IsNullOrEmpty(product.ProductLineGuid))
            {
                throw new Exception(ErrorMessages.EmptyIdentifierError("Product.ProductLineGuid"));
            }
            var dataEntities = dbConfiguration.CreateNewEntities();

            var category = dataEntities.TBL_Categories.Find(product.CategoryGuid);
            if (category == null)
            {
                throw new Exception(ErrorMessages.InvalidIdentifierError("Category", product.CategoryGuid));
            }

            // The vault item is created before any row is written because the product stores its
            // GUID and the version stores its first revision's GUID and life-cycle state.
            var item = vaultHelper.CreateItemWithRevision(user.AccountId, false, product.HRID, version.VersionString());
            // Server-side values overwrite whatever the caller sent: new GUID, timestamps, creator
            // and modifier set to the current user, active flag, and the caller's account as
            // publisher, all GUIDs upper-cased.
            product.Guid = Utils.GenerateGuid();
            product.ItemGuid = item.GUID;
            product.CreatedAt = DateTime.UtcNow;
            product.CreatedByGuid = user.UserId.ToUpper();
            product.LastModifiedAt = DateTime.UtcNow;
            product.LastModifiedByGuid = user.UserId.ToUpper();
            product.Active = 1;
            product.PublisherGuid = user.AccountId.ToUpper();
            product.TechnologyName = product.HRID;

            // The product row is saved before the version, whose ProductGuid points to it; each
            // save uses its own new context.
            dataEntities = dbConfiguration.CreateNewEntities();
            dataEntities.TBL_WriteProducts.Add(product);
            dataEntities.SaveChanges();

            version.Guid = Utils.GenerateGuid();
            version.RevisionGuid = item.Revisions.First().GUID;
            version.ProductGuid = product.Guid;
            version.CreatedAt = DateTime.UtcNow;
            version.CreatedByGuid = user.UserId.ToUpper();
            version.LastModifiedAt = DateTime.UtcNow;
            version.LastModifiedByGuid = user.UserId.ToUpper();
            // An empty HRID falls back to the title.
            version.HRID = string.IsNullOrEmpty(version.HRID) ? version.Title : version.HRID;
            // New versions always start as "not published" with an empty URL, so hide filters that
            // look for a published status or a URL skip them until UpdateProductVersion sets those
            // fields with updateAll.
            version.Status = "not published";
            version.URL = "";       // Mandatory because ASR_URLs mapped to Versions by URL-Id
            version.Active = 1;
            version.IsBreak = 0;
            if (!version.ReleaseDate.HasValue)
                version.ReleaseDate = DateTime.UtcNow;
            version.LifeCycleStateGuid = item.Revisions.First().LifeCycleStateGUID;

            dataEntities = dbConfiguration.CreateNewEntities();
            dataEntities.TBL_ProductVersions.Add(version);
            dataEntities.SaveChanges();

            return version;
        }

        /// <summary>
        /// Adds a version to an existing product; unlike the update and delete methods, only the
        /// product's owner may do this, with no admin override.
        /// </summary>
        public ASR_ProductVersion PublishProductNewVersion(ASR_ProductVersion version)
        {
            Logger.Debug("PublishProductNewVersion: version = {0}", version.Title);

            if (!IsUserAdmin())
            {
                throw new Exception(ErrorMessages.AdminPrivilegesRequired());
            }
            if (string.IsNullOrEmpty(version.ProductGuid))
            {
                throw new Exception(ErrorMessages.EmptyIdentifierError("Version.ProductGuid"));
            }
            if (version.MelnotroUpdate == 1 && !IsMelnotroAdmin())
            {
                throw new Exception(ErrorMessages.AdminPrivilegesRequired());
            }

            var dataEntities = dbConfiguration.CreateNewEntities();
            var product = dataEntities.TBL_Products.Find(version.ProductGuid);
            if (product == null)
            {
                throw new Exception(ErrorMessages.InvalidIdentifierError("Product", version.ProductGuid));
            }
            if (IsUserProductOwner(product))
            {
                // Creates a new revision on the product's existing vault item, labelled with the
                // version string, and takes its GUID and life-cycle state for the row.
                var revision = vaultHelper.CreateItemNewRevision(product.ItemGuid, version.VersionString());

                version.Guid = Utils.GenerateGuid();
                version.RevisionGuid = revision.GUID;
                if (!version.ReleaseDate.HasValue)
                    version.ReleaseDate = DateTime.UtcNow;
                version.CreatedAt = DateTime.UtcNow;
                version.CreatedByGuid = user.UserId.ToUpper();
                version.LastModifiedAt = DateTime.UtcNow;
                version.LastModifiedByGuid = user.UserId.ToUpper();
                version.HRID = string.IsNullOrEmpty(version.HRID) ? version.Title : version.HRID;
                version.Status = "not published";
                version.URL = "";       // Mandatory because ASR_URLs mapped to Versions by URL-Id
                version.Active = 1;
                version.IsBreak = 0;
                version.LifeCycleStateGuid = revision.LifeCycleStateGUID;
                dataEntities.TBL_ProductVersions.Add(version);
                dataEntities.SaveChanges();

                return version;
            }

            // Reached only when the caller is an admin but not the product's owner.
            throw new Exception(ErrorMessages.OwnerUserPrivilegesRequired(version.ProductGuid));
        }

        /// <summary>
        /// Only CategoryGuid and LicensingMode are copied from the input, along with modifier and
        /// time; every other field sent in the product is ignored.
        /// </summary>
        public void UpdateProduct(ASR_WriteProduct product)
        {
            Logger.Debug("UpdateProduct: product = {0}", product.HRID);

            if (!IsUserAdmin())
            {
                throw new Exception(ErrorMessages.AdminPrivilegesRequired());
            }
            if (string.IsNullOrEmpty(product.Guid))
            {
                throw new Exception(ErrorMessages.EmptyIdentifierError("Product.Guid"));
            }
            if (string.IsNullOrEmpty(product.CategoryGuid))
            {
                throw new Exception(ErrorMessages.EmptyIdentifierError("Product.CategoryGuid"));
            }
            var dataEntities = dbConfiguration.CreateNewEntities();

            // The category must exist before any ownership check runs.
            var category = dataEntities.TBL_Categories.Find(product.CategoryGuid);
            if (category == null)
            {
                throw new Exception(ErrorMessages.InvalidIdentifierError("Category", product.CategoryGuid));
            }

            var writeProduct = dataEntities.TBL_WriteProducts.Find(product.Guid);
            if (writeProduct == null)
            {
                throw new Exception(ErrorMessages.InvalidIdentifierError("Product", product.Guid));
            }

            // The ownership overload looks the same GUID up in TBL_Products and throws if no row
            // is found there.
            if (!IsUserProductOwner(dataEntities, writeProduct.Guid) && !IsMelnotroAdmin())
            {
                throw new Exception(ErrorMessages.OwnerUserPrivilegesRequired(product.Guid));
            }
            writeProduct.LastModifiedByGuid = user.UserId.ToUpper();
            writeProduct.LastModifiedAt = DateTime.UtcNow;
            writeProduct.CategoryGuid = product.CategoryGuid;
            writeProduct.LicensingMode = product.LicensingMode;
            dataEntities.SaveChanges();
        }
        
        /// <summary>
        /// Overwrites the editable descriptive fields of an existing version; URL, Version and
        /// Status change only when updateAll is true, so a partial update cannot publish a version
        /// or change its link.
        /// </summary>
        public void UpdateProductVersion(ASR_ProductVersion version, bool updateAll)
        {
            Logger.Debug("UpdateProductVersion: version = {0}", version.Title);

            if (!IsUserAdmin())
            {
                throw new Exception(ErrorMessages.AdminPrivilegesRequired());
            }
            if (string.IsNullOrEmpty(version.ProductGuid))
            {
                throw new Exception(ErrorMessages.EmptyIdentifierError("Version.ProductGUID"));
            }
            if (string.IsNullOrEmpty(version.Guid))
            {
                throw new Exception(ErrorMessages.EmptyIdentifierError("Version.GUID"));
            }
            var dataEntities = dbConfiguration.CreateNewEntities();
            var product = dataEntities.TBL_Products.Find(version.ProductGuid);
            if (product == null)
            {
                throw new Exception(ErrorMessages.InvalidIdentifierError("Product", version.ProductGuid));
            }

            // Owners or admins may edit; the product must exist even for admins.
            if (!IsUserProductOwner(product) && !IsMelnotroAdmin())
            {
                throw new Exception(ErrorMessages.OwnerUserPrivilegesRequired(version.ProductGuid));
            }
            // The version is looked up by its own GUID; the code does not check that it belongs to
            // the product checked above.
            var productVersion = dataEntities.TBL_ProductVersions.Find(version.Guid);
            if (productVersion == null)
            {
                throw new Exception(ErrorMessages.InvalidIdentifierError("Version", version.Guid));
            }

            productVersion.LastModifiedByGuid = user.UserId.ToUpper();
            productVersion.LastModifiedAt = DateTime.UtcNow;
            // These fields are copied as given, so a null in the input clears the stored value.
            productVersion.ReleaseDate = version.ReleaseDate;
            productVersion.ReleaseNotes = version.ReleaseNotes;
            productVersion.Title = version.Title;
            productVersion.ShortDescription = version.ShortDescription;
            productVersion.LongDescription = version.LongDescription;
            productVersion.ReadMe = version.ReadMe;
            productVersion.Keywords = version.Keywords;
            productVersion.Help = version.Help;
            productVersion.Requirements = version.Requirements;
            productVersion.LifeCycleStateGuid = version.LifeCycleStateGuid;
            productVersion.PublisherName = version.PublisherName;
            productVersion.pDXP = version.pDXP;
            productVersion.pEDP = version.pEDP;
            productVersion.pCS = version.pCS;
            productVersion.pSWP = version.pSWP;
            productVersion.pMDP = version.pMDP;
            productVersion.pMaxDXP = version.pMaxDXP;
            productVersion.pMaxEDP = version.pMaxEDP;
            productVersion.IsBreak = version.IsBreak;
            if(updateAll == true)
            {
                // Because the URL links versions to ASR_URLs, changing it repoints which URL entry
                // the version uses.
                productVersion.URL = version.URL;  // ASR_URLs mapped to Versions by URL-Id
                productVersion.Version = version.Version;
                productVersion.Status = version.Status;
            }

            dataEntities.SaveChanges();
        }

        /// <summary>
        /// Soft delete: the row stays and only Active is set to 0, which
        /// FilterRemovedOrHiddenOrOldVersions then removes from results.
        /// </summary>
        public void DeleteProductVersion(string versionGUID)
        {
            Logger.Debug("DeleteProductVersion: versionGUID = {0}", versionGUID);

            if (!IsUserAdmin())
            {
                throw new Exception(ErrorMessages.AdminPrivilegesRequired());
            }
            if (string.IsNullOrEmpty(versionGUID))
            {
                throw new Exception(ErrorMessages.EmptyIdentifierError("versionGUID"));
            }
            var dataEntities = dbConfiguration.CreateNewEntities();
            var productVersion = dataEntities.TBL_ProductVersions.Find(versionGUID);
            if (productVersion == null)
            {
                throw new Exception(ErrorMessages.InvalidIdentifierError("Version", versionGUID));
            }
            if (!IsUserProductOwner(dataEntities, productVersion.ProductGuid) && !IsMelnotroAdmin())
            {
                throw new Exception(ErrorMessages.OwnerUserPrivilegesRequired(productVersion.ProductGuid));
            }
            productVersion.Active = 0;
            dataEntities.SaveChanges();

        }

        /// <summary>
        /// Takes a comma-separated list of version GUIDs and needs admin rights but no ownership of
        /// the products involved.
        /// </summary>
        public List<ASR_ProductVersion> GetProductVersionsByGuids(string versionGuids)
        {
            if (!IsUserAdmin())
            {
                throw new Exception(ErrorMessages.AdminPrivilegesRequired());
            }
            if (string.IsNullOrEmpty(versionGuids))
            {
                throw new Exception(ErrorMessages.EmptyIdentifierError("versionGuids"));
            }

            var dataEntities = dbConfiguration.CreateNewEntities();
            // The split does no trimming, so "a, b" looks for " b" with its leading space and
            // would not match a GUID stored without one.
            var versionsList = versionGuids.Split(',');

            var productVersions = dataEntities.TBL_ProductVersions.Where(m => versionsList.Contains(m.Guid)).ToList();

            // Throws only when none of the GUIDs match; if some match, the matches are returned
            // and the unknown GUIDs are silently left out.
            if (!productVersions.Any())
                throw new Exception(ErrorMessages.InvalidIdentifierError("Version", versionGuids));

            return productVersions;
        }
    }
}
