/*
 * Shares products and product versions by writing access-control entries to vault objects, and
 * reads those entries back. The add and delete methods each validate the entries to get one object
 * ID and find the active product, or the version and its product, in the database. They then set
 * or remove the ACL on that object. Next they pass the same entries on to the item revisions
 * linked to the product's flagged versions. Reads come from the vault for one object or from the
 * database table for several, and a helper rewrites a loopback vault URL to use the web service
 * host.
 */
using Melnotro.Sdk.DxpAppServer;
using DXPAppServerRegistry.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Security.Principal;
using Melnotro.NetConfiguration.Classes;
using NLog;
using Melnotro.Sdk.DxpAppServer.VaultServiceProxy;
using Melnotro.Installation.Classes;
using Ionic.Zip;
using Melnotro.Sdk.DxpAppServer.IDSServiceProxy;
using ASR_ACLUserScopeMode = Melnotro.Sdk.DxpAppServer.VaultServiceProxy.TACLUserScopeMode;

namespace DXPAppServerRegistry.Controllers
{
    public partial class AppRegistryManager
    {
        /// <summary>
        /// ProcessMelnotroUpdateLinks with ACL.
        /// </summary>
        /// <param name="product">parent</param>
        private void ProcessMelnotroUpdateLinksACL(bool toDelete, ASR_Product product, ASR_ACLEntryXML[] aclEntries, ASR_ProductVersion version = null)
        {
            // A null product is treated as nothing to do rather than an error.
            if (product == null)
            {
                return; // no error
            }

            // Products in any other category leave here with no vault calls. String != is an
            // exact, case-sensitive compare, so the same GUID in a different letter case would not
            // match.
            if (product.CategoryGuid != "F49AE1B2-2405-11E3-A4F8-12313D23EDD3")
            {
                return; // All right - we will update versions for Melnotro categories
            }

            var versionsProcess = new List<ASR_ProductVersion>();
            var db = this.dbConfiguration.CreateNewEntities();
            // With no version given, every active version of the product is taken. With a version
            // given, only that version is processed, even if it is inactive.
            if (version == null)
            {
                versionsProcess.AddRange(db.TBL_ProductVersions.Where(versions => versions.Active == 1 && versions.ProductGuid == product.Guid));
            }
            else
            {
                versionsProcess.Add(version);
            }

            // Only versions flagged MelnotroUpdate == 1 pass their revisions on. If none are
            // flagged, no vault calls are made.
            var revisionGuids = versionsProcess.Where(productVersion => productVersion.MelnotroUpdate == 1).Select(productVersion => productVersion.RevisionGuid).ToList();
            if (revisionGuids.Count > 0)
            {
                // Both directions are gathered: revisions the flagged ones link to, and revisions
                // that link to them. For example, two flagged revisions with one child link and
                // one parent link each give four GUIDs in linkGuids.
                var resultsChild = this.vaultHelper.GetItemRevisionLinks(revisionGuids);
                var resultsParent = this.vaultHelper.GetItemRevisionParentLinks(revisionGuids);
                var linkGuids = resultsChild.Select(revisionLink => revisionLink.ChildItemRevisionGUID).ToList();
                linkGuids.AddRange(resultsParent.Select(revisionLink => revisionLink.ParentItemRevisionGUID));

                if (linkGuids.Count > 0)
                {
                    // aclEntries is only read here, once links exist; a null array would make
                    // Select throw ArgumentNullException.
                    var vaultACLEntries = new _TACLEntryList();
                    vaultACLEntries.AddRange(aclEntries.Select(entry => ACLHelper.ToVaultACL(entry)));

                    // The admin client, not the caller's client, is used for the linked revisions,
                    // together with the open db context.
                    var adminVaultClient = VaultHelper.GetAdminVaultClient();
                    if (toDelete)
                    {
                        this.vaultHelper.DeleteObjectsACL(linkGuids, "ItemRevision", vaultACLEntries, db, adminVaultClient);
                    }
                    else
                    {
                        this.vaultHelper.AddObjectsACL(linkGuids, "ItemRevision", vaultACLEntries, db, adminVaultClient);
                    }
                }
            }
        }

        /// <summary>
        /// Wraps one trustee and scope into a single entry and delegates to the array overload.
        /// accessRights defaults to 1 and is stored as AllowPermissions.
        /// </summary>
        private void ProcessMelnotroUpdateLinksACL(bool toDelete, ASR_Product product, string trusteeGuid, ASR_ACLUserScopeMode userScopeMode, int accessRights = 1, ASR_ProductVersion Version = null)
        {
            var aclEntry = new ASR_ACLEntryXML();
            aclEntry.AllowPermissions = accessRights;
            aclEntry.UserScope = trusteeGuid;
            aclEntry.UserScopeMode = userScopeMode;
            this.ProcessMelnotroUpdateLinksACL(toDelete, product, new[] { aclEntry }, Version);
        }



        #region Add/Delete sharings

        /// <summary>
        /// Shares a product item: the ACL goes on the "Item" object first, then on the linked
        /// revisions. Throws if no active product has that ItemGuid.
        /// </summary>
        public void AddSharing(ASR_ACLEntryXML[] ACLEntries)
        {
            // An empty object ID means the entries target an object without ACL inheritance, so
            // nothing is written.
            var objectID = ValidateACLEntries(ACLEntries);

            if (string.IsNullOrEmpty(objectID))
            {
                // objects without ACL inheritance
                return;
            }
            Logger.Debug("AddSharing: objectID = {0}", objectID);

            var db = this.dbConfiguration.CreateNewEntities();
            // Both sides are upper-cased so the GUID match ignores letter case.
            var product = db.TBL_Products.Where(products => products.Active == 1 && products.ItemGuid.ToUpper() == objectID.ToUpper()).FirstOrDefault();
            if (product == null)
            {
                throw new Exception(string.Format("Failed to get product by ObjectID {0}", objectID));
            }

            AddObjectACL(objectID, "Item", product, ACLEntries);

            // Update links
            ProcessMelnotroUpdateLinksACL(false, product, ACLEntries);
        }

        //заливка прав на (product)version
        public void AddVersionsSharing(ASR_ACLEntryXML[] ACLEntries)
        {
            // Same flow as AddSharing, but the object ID is a revision GUID. It is resolved
            // through the active version to its owning product.
            var objectID = ValidateACLEntries(ACLEntries);

            if (string.IsNullOrEmpty(objectID))
            {
                // objects without ACL inheritance
                return;
            }
            Logger.Debug("AddVersionsSharing: objectID = {0}", objectID);

            var db = this.dbConfiguration.CreateNewEntities();
            var productVersion = db.TBL_ProductVersions.Where(versions => versions.Active == 1 && versions.RevisionGuid.ToUpper() == objectID.ToUpper()).FirstOrDefault();
            if (productVersion == null)
            {
                throw new Exception(string.Format("Failed to get version by ObjectID {0}", objectID));
            }

            // Find looks up by primary key, so the version's ProductGuid must equal the product
            // key.
            var product = db.TBL_Products.Find(productVersion.ProductGuid);
            if (product == null)
            {
                throw new Exception("Failed to get product");
            }

            AddObjectACL(objectID, "ItemRevision", product, ACLEntries);

            // Update links
            ProcessMelnotroUpdateLinksACL(false, product, ACLEntries, productVersion);
        }

        /// <summary>
        /// Mirror of AddSharing: removes the entries from the item, then from the linked revisions
        /// of all active flagged versions.
        /// </summary>
        public void DeleteSharing(ASR_ACLEntryXML[] ACLEntries)
        {
            var objectID = ValidateACLEntries(ACLEntries);

            if (string.IsNullOrEmpty(objectID))
            {
                // objects without ACL inheritance
                return;
            }
            Logger.Debug("DeleteSharing: objectID = {0}", objectID);

            var db = this.dbConfiguration.CreateNewEntities();
            var product = db.TBL_Products.Where(products => products.Active == 1 && products.ItemGuid.ToUpper() == objectID.ToUpper()).FirstOrDefault();
            if (product == null)
            {
                throw new Exception(string.Format("Failed to get product by ObjectID {0}", objectID));
            }

            DeleteObjectACL(objectID, "Item", product, ACLEntries);

            // Update links
            ProcessMelnotroUpdateLinksACL(true, product, ACLEntries);
        }

        /// <summary>
        /// Mirror of AddVersionsSharing: removes the entries from the revision and from the
        /// revisions linked to that one version.
        /// </summary>
        public void DeleteVersionsSharing(ASR_ACLEntryXML[] ACLEntries)
        {
            var objectID = ValidateACLEntries(ACLEntries);

            if (string.IsNullOrEmpty(objectID))
            {
                // objects without ACL inheritance
                return;
            }
            Logger.Debug("DeleteVersionsSharing: objectID = {0}", objectID);

            var db = this.dbConfiguration.CreateNewEntities();
            var productVersion = db.TBL_ProductVersions.Where(versions => versions.Active == 1 && versions.RevisionGuid.ToUpper() == objectID.ToUpper()).FirstOrDefault();
            if (productVersion == null)
            {
                throw new Exception(string.Format("Failed to get product or version by ObjectID {0}", objectID));
            }

            var product = db.TBL_Products.Find(productVersion.ProductGuid);
            if (product == null)
            {
                throw new Exception("Failed to get product");
            }

            DeleteObjectACL(objectID, "ItemRevision", product, ACLEntries);

            // Update links
            ProcessMelnotroUpdateLinksACL(true, product, ACLEntries, productVersion);
        }

        #endregion



        #region Get existing sharings

        /// <summary>
        /// Reads the ACL live from the vault for one object and converts each entry to the XML
        /// form.
        /// </summary>
        public ASR_ACLEntryXML[] GetSharing(string objectId)
        {
            Logger.Debug("GetSharing: objectId = {0}", objectId);

            var ItemACL = vaultHelper.GetObjectACL(objectId);
            return ItemACL.ConvertAll(p => ACLHelper.ToXMLACL(p)).ToArray();
        }

        /// <summary>
        /// Gets existing sharings
        /// </summary>
        /// <param name="objectIds">Item GUIDs of the Vault objects.</param>
        /// <returns>Existing ACL entries.</returns>
        public ASR_ACLEntryXML[] GetSharings(string[] objectIds)
        {
            // A null objectIds makes string.Join throw ArgumentNullException before any query
            // runs.
            Logger.Debug("GetSharings: objectIds = {0}", string.Join(", ", objectIds));

            var db = this.dbConfiguration.CreateNewEntities();
            // Unlike GetSharing, this reads stored rows from the database, not the vault. Entries
            // for all requested objects come back in one flat array.
            var query = db.TBL_ProductsACL.Where(productsAcl => objectIds.Contains(productsAcl.ObjectGuid));
            return query.ToList().ConvertAll(p => (ASR_ACLEntryXML)p).ToArray();
        }

        /// <summary>Get service URL for Vault service.</summary>
        /// <returns>URL of Vault service.</returns>
        public string GetVaultServiceUrl()
        {
            var vaultUrl = Config.VaultServiceUrl;
            // new Uri throws UriFormatException if the configured value is not an absolute URI.
            var uri = new Uri(vaultUrl);
            if (!uri.IsLoopback)
                return vaultUrl;
            return string.Format("{0}://{1}{2}", uri.Scheme, Config.WebServiceUrl, uri.AbsolutePath);
        }

        #endregion

        public void InstallationStatus(bool Success, string ProductVersionGUID, string Action)
        {
            // Failed installations return silently; only successful ones are logged. Action is not
            // used.
            if (!Success)
            {
                return;
            }

            Logger.Debug("InstallationStatus: ProductVersionGUID = {0}", ProductVersionGUID);
        }

        private bool IsUserProductDevelopment()
        {
            return this.user == null && false;
        }
    }
}
