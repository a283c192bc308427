/*
 * Exposes the product registry as an ASMX SOAP service and defines the data classes that move
 * between it and storage. Each web method builds a fresh AppRegistryManager and forwards its
 * arguments to it. The manager comes from a session id, from a username and password in Login, or
 * with no arguments when some read methods get an empty session id. Incoming XML transfer objects
 * are cast to storage models before the call, and results are cast back. List results are
 * converted element by element with ConvertAll and returned as arrays. The storage classes map
 * their properties to table columns and carry the conversion operators these casts rely on.
 */
using DXPAppServerRegistry.Controllers;
using NLog;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Web;
using System.Web.Compilation;
using System.Xml.Serialization;
using System.Web.Services;
using ASR_ACLUserScopeMode = Melnotro.Sdk.DxpAppServer.VaultServiceProxy.TACLUserScopeMode;

namespace DXPAppServerRegistry.Models
{
    /// <summary>
    /// The service is published with a Basic Profile 1.1 binding. The class keeps no fields, so
    /// nothing is shared between requests except what AppRegistryManager itself holds.
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    public class AppRegistryWebService : WebService
    {
        /// <summary>
        /// Used by almost every web method. A new manager is built on every call and never reused,
        /// so each request works only from the session id the client sends.
        /// </summary>
        private AppRegistryManager GetAppManager(string SessionID)
        {
            return new AppRegistryManager(SessionID);
        }

        /// <summary>
        /// Only Login and Test open a manager from credentials. Once the manager exists, it
        /// supplies the SessionId that later calls pass in.
        /// </summary>
        private AppRegistryManager GetAppManager(string UserName, string Password, bool SecureLogin)
        {
            return new AppRegistryManager(UserName, Password, SecureLogin);
        }

        /// <summary>
        /// Used only when a caller sends a null or empty session id, and only by the read methods
        /// that accept anonymous access.
        /// </summary>
        private AppRegistryManager GetAppManager()
        {
            return new AppRegistryManager();
        }

        /// <summary>
        /// The returned SessionId is the value clients pass as SessionID to every other method in
        /// this service.
        /// </summary>
        [WebMethod]
        public string Login(string Username, string Password, bool SecureLogin = false)
        {
            AppRegistryManager mgr = GetAppManager(Username, Password, SecureLogin);

            return mgr.SessionId;
        }

        /// <summary>
        /// MessageName fixes the SOAP operation name explicitly rather than deriving it from the
        /// method name.
        /// </summary>
        [WebMethod(MessageName = "PublishNewProduct")]
        public ASR_ProductVersionXML PublishNewProduct(string SessionID, ASR_ProductXML Product, ASR_ProductVersionXML Version)
        {
            AppRegistryManager Mgr = GetAppManager(SessionID);

            // Both inputs are cast to their storage types before the manager sees them. The
            // version it returns is cast back to the transfer type.
            return (ASR_ProductVersionXML)Mgr.PublishProduct((ASR_WriteProduct)Product, (ASR_ProductVersion)Version);
        }

        [WebMethod(MessageName = "UpdateProduct")]
        public void UpdateProduct(string SessionID, ASR_ProductXML Product)
        {
            AppRegistryManager Mgr = GetAppManager(SessionID);

            Mgr.UpdateProduct((ASR_WriteProduct)Product);
        }

        [WebMethod]
        public ASR_ProductVersionXML PublishProductNewVersion(string SessionID, ASR_ProductVersionXML Version)
        {
            AppRegistryManager Mgr = GetAppManager(SessionID);

            return (ASR_ProductVersionXML)Mgr.PublishProductNewVersion((ASR_ProductVersion)Version);
        }

        [WebMethod]
        public void UpdateProductVersion(string SessionID, ASR_ProductVersionXML Version)
        {
            AppRegistryManager Mgr = GetAppManager(SessionID);

            // The second argument is always false from this entry point, so callers cannot choose
            // its value.
            Mgr.UpdateProductVersion((ASR_ProductVersion)Version, false);
        }

        [WebMethod]
        public ASR_ProductVersionXML[] GetProductVersions(string SessionID, string ProductGUID, ASR_PlatformVersion PlatformVersion, string LicenseCode)
        {
            AppRegistryManager Mgr = GetAppManager(SessionID);

            // ConvertAll runs the implicit conversion on each element, and ToArray gives the array
            // shape the SOAP response uses. The third argument to GetProductVersions is fixed to
            // false here.
            return Mgr.GetProductVersions(ProductGUID, PlatformVersion, false, LicenseCode).ConvertAll<ASR_ProductVersionXML>(v => (ASR_ProductVersionXML)v).ToArray();
        }

        [WebMethod]
        public ASR_ProductVersionXML[] GetProductVersionsByGUIDs(string SessionID, string[] VersionGUIDs, ASR_PlatformVersion PlatformVersion, string LicenseCode)
        {
            AppRegistryManager Mgr = GetAppManager(SessionID);

            return Mgr.GetProductVersionsByGUIDs(VersionGUIDs, PlatformVersion, LicenseCode).ConvertAll<ASR_ProductVersionXML>(v => (ASR_ProductVersionXML)v).ToArray();
        }

        [WebMethod]
        public ASR_ProductVersionXML GetProductLastVersion(string SessionID, string ProductGUID, ASR_PlatformVersion PlatformVersion, string LicenseCode)
        {
            AppRegistryManager Mgr = GetAppManager(SessionID);

            // Unlike the neighbouring methods, the manager result is returned without a cast. The
            // manager's return value must therefore already be assignable to
            // ASR_ProductVersionXML.
            return Mgr.GetProductLastVersion(ProductGUID, PlatformVersion, LicenseCode);
        }

        [WebMethod]
        public ASR_ProductVersionXML GetProductVersionByGUID(string SessionID, string VersionGUID, ASR_PlatformVersion PlatformVersion, string LicenseCode)
        {
            AppRegistryManager Mgr = GetAppManager(SessionID);

            return (ASR_ProductVersionXML)Mgr.GetProductVersionByGUID(VersionGUID, PlatformVersion, LicenseCode);
        }

        [WebMethod]
        public void DeleteProductVersion(string SessionID, string VersionGUID)
        {
            AppRegistryManager Mgr = GetAppManager(SessionID);

            // Removes the version through a different manager entry point than
            // DeleteProductVersionWithData. Callers pick the variant by choosing which operation
            // to invoke.
            Mgr.DeleteProductVersion(VersionGUID);
        }

        [WebMethod]
        public void DeleteProductVersionWithData(string SessionID, string VersionGUID)
        {
            AppRegistryManager Mgr = GetAppManager(SessionID);

            Mgr.DeleteProductVersionWithData(VersionGUID);
        }

        [WebMethod]
        public ASR_ProductResourceXML[] GetProductVersionResources(string SessionID, string ProductVersionGUID)
        {
            AppRegistryManager Mgr;
            // A null or empty session id falls back to the parameterless manager, so resources can
            // be read without logging in. Any other value goes through the session constructor.
            if (String.IsNullOrEmpty(SessionID))
                Mgr = GetAppManager();
            else
                Mgr = GetAppManager(SessionID);

            // Each resource returned by the manager is cast to its XML form, and the list becomes
            // an array for the response.
            return Mgr.GetProductVersionResources(ProductVersionGUID).ConvertAll<ASR_ProductResourceXML>(p => (ASR_ProductResourceXML)p).ToArray();
        }

        [WebMethod]
        public void DeleteProductResource(string SessionID, string ResourceGUID)
        {
            AppRegistryManager Mgr = GetAppManager(SessionID);

            Mgr.DeleteProductResource(ResourceGUID);
        }

        [WebMethod]
        public ASR_ProductXML[] GetThirdPartyExtensions(string SessionID)
        {
            AppRegistryManager Mgr = GetAppManager(SessionID);

            return Mgr.GetThirdPartyExtensions().ConvertAll<ASR_ProductXML>(p => (ASR_ProductXML)p).ToArray();
        }

        [WebMethod]
        public ASR_ProductXML[] GetProductsForOrganization(string SessionID, bool onlyLastVersion = true)
        {
            AppRegistryManager Mgr = GetAppManager(SessionID);

            // onlyLastVersion defaults to true when the caller omits it and is passed to the
            // manager unchanged.
            return Mgr.GetProductsForOrganization(onlyLastVersion).ConvertAll<ASR_ProductXML>(p => (ASR_ProductXML)p).ToArray();
        }

        [WebMethod]
        public ASR_ProductXML[] GetProducts(string SessionID, ASR_PlatformVersion PlatformVersions, string ProductLineGuid, string CategoryGuid, string LicenseCode)
        {
            // The tick is captured before the manager is created, so the Total entry logged at the
            // end covers session setup plus the product query.
            int lastTick = Environment.TickCount;
            AppRegistryManager Mgr = GetAppManager(SessionID);
            // LogPerformanceData takes its tick by ref, so it works on this separate copy. That
            // leaves lastTick holding the start time for the Total measurement.
            int sessionTick = lastTick;
            Mgr.LogPerformanceData(ref sessionTick, "Check session", false);
            var res = Mgr.GetProducts(PlatformVersions, ProductLineGuid, CategoryGuid, LicenseCode).ConvertAll<ASR_ProductXML>(p => (ASR_ProductXML)p).ToArray();
            // The final argument differs from the earlier log call: true here, false for the
            // session check.
            Mgr.LogPerformanceData(ref lastTick, "Total", true);
            return res;
        }

        [WebMethod]
        public ASR_ProductXML[] GetAvailableProducts(string SessionID, int MelnotroUpdate)
        {
            // Uses the same timing scheme as GetProducts: the start tick is copied for the session
            // check, and the original is kept for the total.
            int lastTick = Environment.TickCount;
            AppRegistryManager Mgr = GetAppManager(SessionID);
            int sessionTick = lastTick;
            Mgr.LogPerformanceData(ref sessionTick, "Check session", false);
            // This calls the integer overload of GetProducts. Each product goes through
            // ToXMLWithPlatformVersion instead of the implicit conversion, so versions are
            // serialized through their own ToXMLWithPlatformVersion.
            var res = Mgr.GetProducts(MelnotroUpdate).ConvertAll<ASR_ProductXML>(p => p.ToXMLWithPlatformVersion()).ToArray();
            Mgr.LogPerformanceData(ref lastTick, "Total", true);
            return res;
        }

        [WebMethod]
        public ASR_ProductXML[] GetProductsByGuids(string SessionID, string[] Guids, ASR_PlatformVersion PlatformVersions, string LicenseCode)
        {
            AppRegistryManager Mgr = GetAppManager(SessionID);

            // Enumerable.ToList throws ArgumentNullException when Guids is null. An empty array
            // passes an empty list to the manager.
            return Mgr.GetProductsByGuids(Guids.ToList(), PlatformVersions, LicenseCode).ConvertAll<ASR_ProductXML>(p => (ASR_ProductXML)p).ToArray();
        }

        [WebMethod]
        public ASR_ProductXML[] GetAvailableProductsByGuids(string SessionID, string[] Guids)
        {
            AppRegistryManager Mgr = GetAppManager(SessionID);

            // This uses the overload that takes only the id list, and it converts products with
            // ToXMLWithPlatformVersion like GetAvailableProducts does.
            return Mgr.GetProductsByGuids(Guids.ToList()).ConvertAll<ASR_ProductXML>(p => p.ToXMLWithPlatformVersion()).ToArray();
        }

        [WebMethod]
        public ASR_ProductXML[] GetProductsByHrids(string SessionID, string[] Hrids, ASR_PlatformVersion PlatformVersions, string LicenseCode)
        {
            AppRegistryManager Mgr = GetAppManager(SessionID);

            // Hrids is copied to a list, with the same null behaviour as the Guids lookups.
            return Mgr.GetProductsByHrids(Hrids.ToList(), PlatformVersions, LicenseCode).ConvertAll<ASR_ProductXML>(p => (ASR_ProductXML)p).ToArray();
        }

        [WebMethod]
        public ASR_ProductXML GetProduct(string SessionID, string ProductGUID, ASR_PlatformVersion PlatformVersions, string LicenseCode)
        {
            AppRegistryManager Mgr = GetAppManager(SessionID);

            // The third argument to GetProduct is fixed to true from this entry point.
            return (ASR_ProductXML)Mgr.GetProduct(ProductGUID, PlatformVersions, true, LicenseCode);
        }

        [WebMethod]
        public ASR_ProductXML GetProductByHRID(string SessionID, string HRID)
        {
            AppRegistryManager Mgr;

            // This uses the same anonymous fallback as GetProductVersionResources: an empty
            // session id still allows the lookup by HRID.
            if (string.IsNullOrEmpty(SessionID))
                Mgr = GetAppManager();
            else
                Mgr = GetAppManager(SessionID);

            return (ASR_ProductXML)Mgr.GetProductByHRID(HRID);
        }

        [WebMethod]
        public ASR_ProductXML GetUpdateProduct(string SessionID, string ProductGUID, ASR_PlatformVersion PlatformVersions, string LicenseCode)
        {
            AppRegistryManager Mgr;
            // Anonymous access is allowed here as well. A missing session id yields the
            // parameterless manager before the update product is fetched.
            if (string.IsNullOrEmpty(SessionID))
                Mgr = GetAppManager();
            else
                Mgr = GetAppManager(SessionID);
            return (ASR_ProductXML)Mgr.GetUpdateProduct(ProductGUID, PlatformVersions, LicenseCode);
        }

        [WebMethod]
        public Boolean CheckProductExists(string SessionID, string ProductId)
        {
            AppRegistryManager Mgr = GetAppManager(SessionID);

            return Mgr.CheckProductExists(ProductId);
        }

        [WebMethod]
        public ASR_StateXML[] GetLifecycleStates(string SessionID)
        {
            AppRegistryManager Mgr = GetAppManager(SessionID);

            // The manager already returns the XML array type, so no per-element conversion happens
            // here.
            return Mgr.GetLifecycleStates();
        }

        [WebMethod]
        public ASR_StateTransitionXML[] GetStateTransitions(string SessionID, string ProductVersionGUID)
        {
            AppRegistryManager Mgr = GetAppManager(SessionID);

            return Mgr.GetStateTransitions(ProductVersionGUID);
        }

        [WebMethod]
        public void VersionStateTransit(string SessionID, string ProductVersionGUID, ASR_StateTransitionXML StateTransion, string Reason = "")
        {
            AppRegistryManager Mgr = GetAppManager(SessionID);

            Mgr.VersionStateTransit(ProductVersionGUID, StateTransion, Reason);
        }

        [WebMethod]
        public void AddLIC_ProductMap(string SessionID, LIC_ProductMapXML ProductMap)
        {
            AppRegistryManager Mgr = GetAppManager(SessionID);

            // The transfer object is cast to its storage type before being added.
            Mgr.AddLIC_ProductMap((LIC_ProductMap)ProductMap);
        }

        [WebMethod]
        public LIC_ProductMapXML[] GetLIC_ProductMaps(string SessionID, string LIC_ProductGUID)
        {
            AppRegistryManager Mgr = GetAppManager(SessionID);

            return Mgr.GetLIC_ProductMaps(LIC_ProductGUID).ConvertAll<LIC_ProductMapXML>(p => (LIC_ProductMapXML)p).ToArray();
        }

        [WebMethod]
        public LIC_ProductMapXML[] GetLIC_ProductMapsForExtension(string SessionID, string ProductGUID)
        {
            AppRegistryManager Mgr = GetAppManager(SessionID);
            // Each map found for the single product is converted to its XML form and returned as
            // an array.
            return Mgr.GetLIC_ProductMapsForExtension(ProductGUID).ConvertAll<LIC_ProductMapXML>(p => (LIC_ProductMapXML)p).ToArray();
        }

        [WebMethod]
        public LIC_ProductMapXML[] GetLIC_ProductMapsForExtensions(string SessionID, string[] ProductGUIDs)
        {
            AppRegistryManager Mgr = GetAppManager(SessionID);
            // Takes a batch of product ids in one call instead of one call per product. Results
            // are converted the same way as in the single-product variant.
            return Mgr.GetLIC_ProductMapsForExtensions(ProductGUIDs).ConvertAll<LIC_ProductMapXML>(p => (LIC_ProductMapXML)p).ToArray();

        }

        [WebMethod]
        public void DeleteLIC_ProductMap(string SessionID, string LIC_ProductGUID)
        {
            AppRegistryManager Mgr = GetAppManager(SessionID);

            Mgr.DeleteLIC_ProductMap(LIC_ProductGUID);
        }

        /// <summary>
        /// Add publish ACL to product for organization
        /// Used for marketplace publishing.
        /// </summary>
        /// <param name="SessionID">Session of Publisher</param>
        /// <param name="ProductGUID">Product GUID</param>
        /// <param name="OrganisationGUID">Organization GUID , which can see this product in marketplace.</param>
        [WebMethod]
        public void AddProductSharing(string SessionID, string ProductGUID, string OrganisationGUID)
        {
            AppRegistryManager Mgr = GetAppManager(SessionID);

            Mgr.AddProductSharing(ProductGUID, OrganisationGUID);
        }

        /// <summary>
        /// Returns the info about the category.
        /// </summary>
        /// <param name="SessionID">Session of Publisher</param>
        /// <param name="CategoryGUID">Category GUID</param>
        /// <returns>Category info.</returns>
        [WebMethod]
        public ASR_CategoryXML GetCategoryByGUID(string SessionID, string CategoryGUID)
        {
            AppRegistryManager Mgr = GetAppManager(SessionID);
            // The cast uses ASR_Category's implicit operator, so a null category from the manager
            // comes back as null instead of throwing.
            return (ASR_CategoryXML)Mgr.GetCategoryByGUID(CategoryGUID);
        }

        /// <summary>
        /// Returns all the categories.
        /// </summary>
        /// <param name="SessionID">Session of Publisher</param>
        /// <returns>Platform categories.</returns>
        [WebMethod]
        public ASR_CategoryXML[] GetCategories(string SessionID)
        {
            AppRegistryManager Mgr = GetAppManager(SessionID);
            // Each category is converted with the same operator. Update is therefore false on
            // every returned entry.
            return Mgr.GetCategories().ConvertAll<ASR_CategoryXML>(p => (ASR_CategoryXML)p).ToArray();
        }

        [WebMethod]
        public ASR_CategoryXML AddCategory(string SessionID, string CategoryName)
        {
            AppRegistryManager Mgr = GetAppManager(SessionID);
            // The new category from the manager is returned with only Guid and Name filled, plus
            // Update set to false.
            return (ASR_CategoryXML)Mgr.AddCategory(CategoryName);
        }


        /// <summary>
        /// Add ACL.
        /// </summary>
        /// <param name="SessionID">Session of publisher</param>
        /// <param name="ACLEntries">ACLs</param>
        [WebMethod]
        public void AddSharing(string SessionID, ASR_ACLEntryXML[] ACLEntries)
        {
            AppRegistryManager Mgr = GetAppManager(SessionID);

            // The ACL array is passed through as received. Any conversion to storage rows happens
            // inside the manager.
            Mgr.AddSharing(ACLEntries);
        }

        [WebMethod]
        public void AddVersionsSharing(string SessionID, ASR_ACLEntryXML[] ACLEntries)
        {
            AppRegistryManager Mgr = GetAppManager(SessionID);

            // Takes the same entry type as AddSharing but sends it to the manager's version-level
            // method.
            Mgr.AddVersionsSharing(ACLEntries);
        }

        /// <summary>
        /// Get ACL by ObjectGuid for object.
        /// </summary>
        /// <param name="SessionID">Session of admin</param>
        /// <param name="ObjectID">GUID of object</param>
        /// <returns>List of ACLs</returns>
        [WebMethod]
        public ASR_ACLEntryXML[] GetSharing(string SessionID, string ObjectID)
        {
            AppRegistryManager Mgr = GetAppManager(SessionID);

            // The manager returns XML entries directly. Storage rows reach this type through
            // ASR_ACLEntry's implicit operator.
            return Mgr.GetSharing(ObjectID);
        }

        [WebMethod]
        public ASR_ACLEntryXML[] GetSharings(string SessionID, string[] ObjectIDs)
        {
            AppRegistryManager Mgr = GetAppManager(SessionID);

            // This is the batch form of GetSharing for several object ids in one request.
            return Mgr.GetSharings(ObjectIDs);
        }

        /// <summary>
        /// Delete ACL.
        /// </summary>
        /// <param name="SessionID">Session of publisher</param>
        /// <param name="ACLEntries">ACLs</param>
        [WebMethod]
        public void DeleteSharing(string SessionID, ASR_ACLEntryXML[] ACLEntries)
        {
            AppRegistryManager Mgr = GetAppManager(SessionID);

            Mgr.DeleteSharing(ACLEntries);
        }


        [WebMethod]
        public void DeleteVersionsSharing(string SessionID, ASR_ACLEntryXML[] ACLEntries)
        {
            AppRegistryManager Mgr = GetAppManager(SessionID);

            // This is the version-level counterpart of DeleteSharing, with the same entry type.
            Mgr.DeleteVersionsSharing(ACLEntries);
        }

        [WebMethod]
        public string GetVaultServiceUrl(string SessionID)
        {
            AppRegistryManager Mgr = GetAppManager(SessionID);

            return Mgr.GetVaultServiceUrl();
        }

        [WebMethod]
        public void InstallationStatus(string SessionID, bool Success, string ProductVersionGUID, string Action = null)
        {
            AppRegistryManager Mgr = GetAppManager(SessionID);

            // Action defaults to null when the caller omits it. Success and the version GUID are
            // forwarded in the order the manager expects.
            Mgr.InstallationStatus(Success, ProductVersionGUID, Action);
        }

        /// <summary>
        /// Has no WebMethod attribute, so it is not exposed as a SOAP operation. It chains login,
        /// reopening a manager by the new session id, fetching products and deleting the first
        /// version's data.
        /// </summary>
        public void Test()
        {
            var mgr = GetAppManager("admin", "admin", false);
            mgr = GetAppManager(mgr.SessionId);
            var p = mgr.GetProducts(1).FirstOrDefault();
            mgr.DeleteProductVersionWithData(p.Versions.FirstOrDefault().Guid);
        }

    }

    /// <summary>
    /// XmlType gives this class the serialized name ASR_ACLEntry, so the SOAP contract shows the
    /// same name as the storage class below.
    /// </summary>
    [XmlType(TypeName = "ASR_ACLEntry")]
    public class ASR_ACLEntryXML
    {
        public string ObjectID { get; set; }
        /// <summary>
        /// This uses the external TACLUserScopeMode enum through the alias declared at the top.
        /// </summary>
        public ASR_ACLUserScopeMode UserScopeMode { get; set; }
        public string UserScope { get; set; }
        /// <summary>
        /// Carries ASR_ACLEntry.AccessRights unchanged. No bits are interpreted here.
        /// </summary>
        public int AllowPermissions { get; set; }
    }

    /// <summary>
    /// Storage row for one access entry. The Column attributes bind each property to its table
    /// column name.
    /// </summary>
    public class ASR_ACLEntry
    {
        [Column("OBJECTGUID")]
        public string ObjectGuid { get; set; }
        [Column("TRUSTEETYPE")]
        public int TrusteeType { get; set; }
        [Column("TRUSTEEGUID")]
        public string TrusteeGuid { get; set; }
        [Column("ACCESSRIGHTS")]
        public int AccessRights { get; set; }

        /// <summary>
        /// Maps the stored trustee type to the scope enum: 1 gives aclUser, 2 gives aclGroup, and 3
        /// gives aclOrganization. Every other value, including 0, negative numbers or 7, falls to
        /// aclAll.
        /// </summary>
        private static ASR_ACLUserScopeMode ToUserScopeMode(int trusteeType)
        {
            switch (trusteeType)
            {
                case 1: return ASR_ACLUserScopeMode.aclUser;
                case 2: return ASR_ACLUserScopeMode.aclGroup;
                case 3: return ASR_ACLUserScopeMode.aclOrganization;
                default: return ASR_ACLUserScopeMode.aclAll;
            }

        }

        /// <summary>
        /// Converts one row into its transfer form by renaming fields and translating TrusteeType
        /// through ToUserScopeMode. For example, type 2 with rights 5 becomes aclGroup with
        /// AllowPermissions 5. dbModel is read without a null check, so a null row raises
        /// NullReferenceException.
        /// </summary>
        public static implicit operator ASR_ACLEntryXML(ASR_ACLEntry dbModel)
        {
            ASR_ACLEntryXML xmlModel = new ASR_ACLEntryXML
            {
                ObjectID = dbModel.ObjectGuid,
                AllowPermissions = dbModel.AccessRights,
                UserScope = dbModel.TrusteeGuid,
                UserScopeMode = ToUserScopeMode(dbModel.TrusteeType)
            };
            return xmlModel;
        }

    }

    /// <summary>
    /// Storage row for a product category. Guid is the key, and the remaining properties are
    /// columns plus audit fields.
    /// </summary>
    public class ASR_Category
    {
        [Column("GUID")]
        [System.ComponentModel.DataAnnotations.Key]
        public string Guid { get; set; }
        [Column("NAME")]
        public string Name { get; set; }
        /// <summary>
        /// Nullable, so a database NULL loads as null rather than 0.
        /// </summary>
        [Column("ACTIVE")]
        public int? Active { get; set; }

        [Column("CREATEDBYGUID")]
        public string CreatedByGuid { get; set; }

        [Column("LASTMODIFIEDBYGUID")]
        public string LastModifiedByGuid { get; set; }

        [Column("CREATEDAT")]
        public DateTime CreatedAt { get; set; }

        [Column("LASTMODIFIEDAT")]
        public DateTime LastModifiedAt { get; set; }

        /// <summary>
        /// A null row converts to null, which is what lets GetCategoryByGUID return nothing without
        /// throwing. Only Guid and Name are carried over, Update is always set to false, and Active
        /// and the audit fields are dropped.
        /// </summary>
        public static implicit operator ASR_CategoryXML(ASR_Category dbModel)
        {
            if (dbModel == null) return null;
            ASR_CategoryXML xmlModel = new ASR_CategoryXML
            {
                Guid = dbModel.Guid,
                Name = dbModel.Name,
                Update = false
            };
            return xmlModel;
        }
    }

    /// <summary>
    /// Serialized as ASR_Category so the SOAP contract uses the same name as the storage class.
    /// </summary>
    [XmlType(TypeName = "ASR_Category")]
    public class ASR_CategoryXML
    {
        public string Guid { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// The storage-to-XML conversion always writes false here, and the conversion back to
        /// storage does not read it.
        /// </summary>
        public Boolean Update { get; set; }

        /// <summary>
        /// Copies only Guid and Name. Active stays null, the creator and modifier ids stay null,
        /// and both dates stay at DateTime.MinValue. xmlModel is read without a null check, so a
        /// null input raises NullReferenceException.
        /// </summary>
        public static implicit operator ASR_Category(ASR_CategoryXML xmlModel)
        {
            ASR_Category dbModel = new ASR_Category
            {
                Guid = xmlModel.Guid,
                Name = xmlModel.Name
            };
            return dbModel;
        }
    }

    #region Product
    /// <summary>
    /// Storage row for a product, keyed by Guid. It holds its category and version list as
    /// navigation properties.
    /// </summary>
    public class ASR_Product
    {
        [Column("GUID")]
        [System.ComponentModel.DataAnnotations.Key]
        public string Guid { get; set; }

        [Column("PRODUCTLINEGUID")]
        public string ProductLineGuid { get; set; }

        [Column("ITEMGUID")]
        public string ItemGuid { get; set; }

        [Column("PUBLISHERGUID")]
        public string PublisherGuid { get; set; }

        [Column("CATEGORYGUID")]
        public string CategoryGuid { get; set; }

        [Column("TECHNOLOGYNAME")]
        public string TechnologyName { get; set; }

        [Column("LICENSINGMODE")]
        public int LicensingMode { get; set; }

        [Column("PUBLISHERNAME")]
        public string PublisherName { get; set; }

        [Column("ACTIVE")]
        public int? Active { get; set; }

        [Column("HRID")]
        public string HRID { get; set; }

        [Column("CREATEDBYGUID")]
        public string CreatedByGuid { get; set; }

        [Column("LASTMODIFIEDBYGUID")]
        public string LastModifiedByGuid { get; set; }

        [Column("CREATEDAT")]
        public DateTime CreatedAt { get; set; }

        [Column("LASTMODIFIEDAT")]
        public DateTime LastModifiedAt { get; set; }

        /// <summary>
        /// NotMapped keeps this flag out of the table. It lives only in memory and starts as false
        /// from the constructor.
        /// </summary>
        [NotMapped]
        public Boolean OwnProduct { get; set; }

        /// <summary>
        /// Starts Versions as an empty list so a newly built product can be converted immediately.
        /// The conversion loops walk Versions without their own null check.
        /// </summary>
        public ASR_Product()
        {
            OwnProduct = false;
            Versions = new List<ASR_ProductVersion>();
        }

        public virtual ASR_Category Category { get; set; }

        public virtual List<ASR_ProductVersion> Versions { get; set; }

        /// <summary>
        /// Null converts to null, so GetProduct can return nothing cleanly. The scalar fields are
        /// copied, but Category, Active and the audit fields are not. Each version is added through
        /// its own explicit cast, so a product with three versions yields three XML versions in the
        /// same order.
        /// </summary>
        public static implicit operator ASR_ProductXML(ASR_Product dbModel)
        {
            if (dbModel == null) return null;
            ASR_ProductXML xmlModel = new ASR_ProductXML
            {
                Guid = dbModel.Guid,
                ProductLineGuid = dbModel.ProductLineGuid,
                ItemGuid = dbModel.ItemGuid,
                CategoryGuid = dbModel.CategoryGuid,
                TechnologyName = dbModel.TechnologyName,
                PublisherGuid = dbModel.PublisherGuid,
                LicensingMode = dbModel.LicensingMode,
                PublisherName = dbModel.PublisherName,
                HRID = dbModel.HRID,
                OwnProduct = dbModel.OwnProduct
            };

            // The loop assumes Versions is not null. That holds after the constructor unless
            // something later assigns null to the property.
            foreach (ASR_ProductVersion version in dbModel.Versions)
            {
                xmlModel.Versions.Add((ASR_ProductVersionXML)version);
            }

            return xmlModel;
        }

        /// <summary>
        /// Copies the same fields as the implicit operator but converts each version with
        /// ToXMLWithPlatformVersion. Because it is an instance method, it has no null-input case.
        /// GetAvailableProducts and GetAvailableProductsByGuids use it in place of the plain cast.
        /// </summary>
        public ASR_ProductXML ToXMLWithPlatformVersion()
        {
            ASR_ProductXML xmlModel = new ASR_ProductXML
            {
                Guid = Guid,
                ProductLineGuid = ProductLineGuid,
                ItemGuid = ItemGuid,
                CategoryGuid = CategoryGuid,
                TechnologyName = TechnologyName,
                PublisherGuid = PublisherGuid,
                LicensingMode = LicensingMode,
                PublisherName = PublisherName,
                HRID = HRID,
                OwnProduct = OwnProduct
            };

            foreach (ASR_ProductVersion version in Versions)
            {
                // Versions keep their original order. Each one is converted by its own method
                // rather than the cast used in the implicit operator.
                xmlModel.Versions.Add(version.ToXMLWithPlatformVersion());
            }

            return xmlModel;
        }
    }
    #endregion

}
