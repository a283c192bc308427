/*
 * Manages product items in a vault through one logged-in client session, for an app-server
 * registry. It finds or creates product folders, creates items and revisions under a lifecycle,
 * uploads resource images and release binaries, reads and rewrites ACL entries, and moves
 * revisions between lifecycle states. The constructor logs in once and every instance method then
 * works through that session. The batch ACL methods and one VersionStateTransit overload can run
 * through an admin client from GetAdminVaultClient instead. Download URLs from the vault pass
 * through UpdateUrls, which swaps loopback hosts for the configured web service host and then
 * forces the configured scheme and port.
 */
using Melnotro.NetConfiguration;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.VaultServiceProxy;
using DXPAppServerRegistry.Models;
using NLog;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;

namespace DXPAppServerRegistry.Controllers
{
    public class VaultHelper
    {
        /// <summary>
        /// Each c-prefixed constant is assigned from its unprefixed twin, so both names compile to
        /// the same string, and the attribute makes the compiler warn wherever the old name is
        /// used.
        /// </summary>
        [Obsolete("Use constant without c prefix")]
        public const string cDxpPlugin = DxpPlugin;
        [Obsolete("Use constant without c prefix")]
        public const string cPlannedStateGUID = PlannedStateGUID;
        [Obsolete("Use constant without c prefix")]
        public const string cPublicStateGUID = PublicStateGUID;
        [Obsolete("Use constant without c prefix")]
        public const string cBetaStateGUID = BetaStateGUID;
        [Obsolete("Use constant without c prefix")]
        public const string cSubmittedStateGUID = SubmittedStateGUID;
        [Obsolete("Use constant without c prefix")]
        public const string cBeingReviewedStateGUID = BeingReviewedStateGUID;

        /// <summary>
        /// Passed as the content type GUID when CreateItemWithRevision builds a new item.
        /// </summary>
        public const string DxpPlugin = "AD75DD65-069C-47F2-9848-971879EFD47E";
        /// <summary>
        /// Every revision built by CreateItemWithRevision or CreateItemNewRevision starts in this
        /// lifecycle state.
        /// </summary>
        public const string PlannedStateGUID = "DD338DE1-675F-4AA9-8E2D-8FA39426DF93";
        /// <summary>
        /// These state identifiers mean something only if they equal state GUIDs in the vault's
        /// lifecycle definition, such as those listed by GetLifecycleStates or returned by
        /// UploadItemBinary.
        /// </summary>
        public const string PublicStateGUID = "B4D29A9A-68F9-4531-9899-33186E4F21B3";
        public const string BetaStateGUID = "D4D29A91-68C9-4531-9899-33184E4F21B0";
        public const string SubmittedStateGUID = "24B4EC71-A0C6-4E66-95C3-5C9A5F0C72C3";
        public const string BeingReviewedStateGUID = "791A588A-A4E7-4E30-BFFA-2BE825BFCDD8";

        /// <summary>
        /// Static, so it is shared by every instance in the process; once set it is never reset,
        /// and the root folder naming pass in GetOrCreateProductsFolderInVault runs again only
        /// after a restart.
        /// </summary>
        static bool isRootAttributeSetted = false;

        /// <summary>
        /// Logged in by the constructor; every instance method that is not handed an admin client
        /// talks to the vault through this session.
        /// </summary>
        private VaultClient vaultClient;
        Logger logger = LogManager.GetCurrentClassLogger();

        string webServiceUrl;

        /// <summary>
        /// The session ID is used as is, without new credentials, and the login happens before any
        /// other call can reach the vault.
        /// </summary>
        public VaultHelper(string SessionID, string VaultURL, string WebServiceUrl)
        {
            vaultClient = new VaultClient(VaultURL);
            vaultClient.Login(SessionID);
            webServiceUrl = WebServiceUrl;
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted filter literal: O'Neil
        /// becomes O''Neil. Null stays null, and string.Format renders null as an empty string.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Rewrites the list in place in two passes: loopback hosts first, then scheme and port.
        /// </summary>
        void UpdateUrls(List<String> UrlList)
        {
            for (int i = 0; i < UrlList.Count; i++)
            {
                // Only text that starts right after "//" is replaced, so a path or query that
                // contains "localhost" without the slashes is left alone.
                UrlList[i] = UrlList[i].Replace("//localhost", webServiceUrl).Replace("//127.0.0.1", webServiceUrl);
            }

            // This runs after the host swap, so the rebuilt URLs keep the substituted host and get
            // the configured scheme and port.
            SetPreferredProtocolForUrls(UrlList);
        }

        void SetPreferredProtocolForUrls(List<String> UrlList)
        {
            string scheme = "";
            string port = "";

            switch (AppsServerConfigWrapper.Instance.PreferredProtocol)
            {
                case PreferredProtocol.Http:
                    scheme = "http";
                    port = AppsServerConfigWrapper.Instance.Port;
                    break;
                case PreferredProtocol.Https:
                    scheme = "https";
                    port = AppsServerConfigWrapper.Instance.HttpsPort;
                    break;
                default:
                    // Throwing here happens before the loop, so the list keeps the hosts already
                    // swapped by UpdateUrls but gets no scheme or port change.
                    throw new Exception("Unknown preferred protocol.");
            }

            for (int i = 0; i < UrlList.Count; i++)
            {
                // new Uri throws on a relative or malformed entry, and entries before it in the
                // list have already been rewritten.
                Uri url = new Uri(UrlList[i]);
                UrlList[i] = string.Format("{0}://{1}:{2}{3}",
                    scheme,
                    url.Host,
                    port,
                    url.PathAndQuery);
            }
        }

        /// <summary>
        /// Resets every file under the folder, recursively, to normal attributes so that the
        /// recursive Directory.Delete in UploadItemBinary is not stopped by read-only files.
        /// </summary>
        void ClearAttributes(string path)
        {
            string[] files = Directory.GetFiles(path, "*.*", SearchOption.AllDirectories);
            foreach (string file in files)
            {
                File.SetAttributes(file, FileAttributes.Normal);
            }
        }

        private VaultRevisionNamingScheme GetProductRevisionNamingScheme()
        {
            // string.Format with no arguments returns the literal unchanged; the fixed scheme GUID
            // selects the one naming scheme used for every product revision.
            string Filter = string.Format("GUID = 'A8011D75-58AB-4639-B84E-27828EEE9214'");

            // Only the first match is requested. A null or empty result becomes an exception, so
            // callers never see a missing scheme.
            VaultRevisionNamingSchemeList RevisionNamingSchemeList = vaultClient.GetRevisionNamingSchemes(Filter, new VaultRequestOptions(VaultRequestOption.ReturnOnlyFirstResult));
            if (RevisionNamingSchemeList == null || RevisionNamingSchemeList.Count == 0)
            {
                throw new Exception("Failed to get RevisionScheme from Vault");
            }

            return RevisionNamingSchemeList[0];
        }

        /// <summary>
        /// Finds a folder by HRID, optionally only under a given parent, and returns the first
        /// match or null. GetOrCreateFolderInVault passes an empty string by default, which is not
        /// null, so the second filter form is used with an empty parent value.
        /// </summary>
        private VaultFolder GetFolderInVault(string folderName, string parentFolderGUID = null)
        {
            string filter = parentFolderGUID == null ? string.Format("HRID = '{0}'", EscapeFilterValue(folderName))
                                                     : string.Format("(HRID = '{0}') And (PARENTFOLDERGUID = '{1}')", EscapeFilterValue(folderName), EscapeFilterValue(parentFolderGUID));

            VaultFolderList folderList = vaultClient.GetFolders(filter, new VaultRequestOptions(VaultRequestOption.MultipleTargetIIDSupport));
            if (folderList.Count == 0)
            {
                return null;
            }

            return folderList[0];
        }

        /// <summary>
        /// Returns an existing folder with the naming flag ensured, or creates one. A parent GUID
        /// of null or empty creates a folder without a parent.
        /// </summary>
        private VaultFolder GetOrCreateFolderInVault(string folderName, string parentFolderGUID = "")
        {
            VaultFolder folder = GetFolderInVault(folderName, parentFolderGUID);
            if (folder == null)
            {
                // The new folder gets a fixed type GUID and the AllowNaming flag from the start,
                // so it never needs the update branch below.
                folder = new VaultFolder(folderName, "28E8A24F-56A4-4384-93B1-BEC0FB2687AD", true)
                {
                    Attributes = (int)VaultFolderFlags.AllowNaming,
                };
                if (!string.IsNullOrEmpty(parentFolderGUID))
                {
                    folder.ParentFolderGUID = parentFolderGUID;
                }

                VaultFolderList FoldersToAdd = new VaultFolderList() { folder };
                try
                {
                    // Any failure from AddFolders is replaced by a generic exception that names
                    // the folder; the original exception is not kept as an inner exception.
                    vaultClient.AddFolders(FoldersToAdd);
                }
                catch
                {
                    throw new Exception(string.Format("Failed to get {0} folder from Vault", folderName));
                }
            }
            else if ((folder.Attributes & (int)VaultFolderFlags.AllowNaming) != (int)VaultFolderFlags.AllowNaming)
            {
                // Adding the flag value equals setting its bit only because the check above has
                // just shown the bit is clear; adding it again would carry into other bits.
                folder.Attributes = folder.Attributes + (int)VaultFolderFlags.AllowNaming;

                vaultClient.UpdateFolder(folder);
            }

            return folder;
        }

        ///<param name="folderName">Folder's and product's name</param>
        ///<param name="melnotroUpdate">If product is updating via Melnotro Update</param>
        ///<param name="organisationGuid">User's organisation GUID</param>
        ///<returns>VaultFolder object</returns>
        private VaultFolder GetOrCreateProductsFolderInVault(string folderName, bool melnotroUpdate, string organisationGuid)
        {
            // The lookup has no parent filter, so a folder with this HRID anywhere in the vault is
            // reused as the product folder.
            VaultFolder folder = GetFolderInVault(folderName);
            if (folder == null)
            {
                // Gets or creates the shared root container first, then the product folder under
                // it, so the second call can use the root's GUID as parent.
                folder = GetOrCreateFolderInVault("MelnotroDXPExtensions");
                folder = GetOrCreateFolderInVault(folderName, folder.GUID);

                // Only a folder created on this path gets the organisation ACL, with access rights
                // 15. A folder found by the first lookup keeps the entries it already has.
                SetObjectACL(folder.GUID, "Folder", organisationGuid, organisationGuid, TACLUserScopeMode.Organization, 15);
            }
            // The static flag makes every instance skip this pass after it has run once, even when
            // the folder already existed.
            if (!isRootAttributeSetted)
            {
                SetSystemAttribute("MelnotroDXPExtensions");
                SetSystemAttribute("Installation");
                isRootAttributeSetted = true;
            }

            return folder;
        }

        /// <summary>
        /// Gives a folder and its direct children the AllowNaming flag, one level deep only.
        /// Folders that already have the flag are still sent in the single UpdateFolders call. A
        /// missing folder does nothing.
        /// </summary>
        private void SetSystemAttribute(string folderHrid)
        {
            VaultFolder folder = GetFolderInVault(folderHrid);
            if (folder != null)
            {
                // The parent's own record is not in this query's result, so it is appended next;
                // one UpdateFolders call then covers the parent and its children.
                VaultFolderList SubFolders = vaultClient.GetFolders(string.Format("PARENTFOLDERGUID = '{0}'", folder.GUID),
                new VaultRequestOptions(VaultRequestOption.MultipleTargetIIDSupport));
                SubFolders.Add(folder);
                foreach (VaultFolder f in SubFolders)
                {
                    if ((f.Attributes & (int)VaultFolderFlags.AllowNaming) != (int)VaultFolderFlags.AllowNaming)
                    {
                        f.Attributes = f.Attributes + (int)VaultFolderFlags.AllowNaming;
                    }
                }
                vaultClient.UpdateFolders(SubFolders);
            }
        }

        /// <summary>
        /// Builds the item in memory only; nothing reaches the vault until the caller passes it to
        /// AddItems. If several lifecycle definitions share the HRID, the first one returned is
        /// used.
        /// </summary>
        private VaultItem CreateItem(string hrid, string folderGUID, string contentType, VaultRevisionNamingScheme revisionNamingScheme)
        {

            // Get lifecycle definition
            VaultLifeCycleDefinitionList LifeCycleDefinitionList = vaultClient.GetLifeCycleDefinitions("HRID = 'Extension Lifecycle'", null);
            if (LifeCycleDefinitionList.Count == 0)
            {
                throw new Exception("Extension lifecycle definition is not found in the Vault");
            }

            VaultItem newItem = new VaultItem(hrid, contentType, folderGUID,
                                                 LifeCycleDefinitionList.First().GUID, revisionNamingScheme.GUID, allowSecurityAwareness: true)
                                                 {
                                                     SharingControl = (int)VaultShareableObjectFlags.AllowACLRestriction
                                                 };

            return newItem;
        }

        /// <summary>
        /// Builds a revision in memory that copies the item's GUID, HRID, content type and folder.
        /// Nothing is sent to the vault here.
        /// </summary>
        private VaultItemRevision CreateItemRevision(VaultItem item, VaultRevisionNamingScheme revisionNamingScheme, string lifecycleStateGUID, string version)
        {
            //Initial VaultItem with first Revision
            VaultItemRevision newRevision = new VaultItemRevision()
            {
                GUID = Utils.GenerateGuid()
            };

            // The scheme-generated ID is overwritten on the next line, so the revision ID is
            // always the caller's version string.
            newRevision.InitRevisionID(revisionNamingScheme);
            newRevision.RevisionId = version;

            newRevision.ItemGUID = item.GUID;
            newRevision.ItemHRID = item.HRID;
            // Example: item HRID "Viewer", scheme separator "-" and version "2.0" give a revision
            // HRID of "Viewer-2.0".
            newRevision.HRID = item.HRID + revisionNamingScheme.ItemRevisionSeparator + newRevision.RevisionId;
            newRevision.ContentTypeGUID = item.ContentTypeGUID;
            newRevision.FolderGUID = item.FolderGUID;

            newRevision.LifeCycleStateGUID = lifecycleStateGUID;

            newRevision.SharingControl = (int)VaultShareableObjectFlags.AllowACLRestriction;

            return newRevision;
        }

        /// <summary>
        /// The key is the resource GUID, a hyphen, then the file name: "R1" and "a.png" give
        /// "R1-a.png". UploadItemResource stores images under this key, and the URL setters match
        /// download URLs back to resources by it.
        /// </summary>
        private String GetProductResourceImageKey(String productRevisionGUID, String resourceGUID, String fileName)
        {
            return resourceGUID + '-' + fileName;
        }

        /// <summary>
        /// Asks the vault for download URLs for all resource keys in one call, rewrites them with
        /// UpdateUrls, then matches each resource to a URL by key. A resource with no matching URL
        /// keeps its previous URL.
        /// </summary>
        public void SetResourcesURLs(List<ASR_ProductResource> ProductResources)
        {
            List<string> urlList = ProductResources.Select(resource => GetProductResourceImageKey(resource.ProductVersionGuid, resource.Guid, resource.HRID)).ToList();

            if (urlList.Count > 0)
            {
                List<string> urls = vaultClient.GetImageDownloadUrls(urlList);
                UpdateUrls(urls);

                foreach (ASR_ProductResource resource in ProductResources)
                {
                    // GetLeftPart drops the query, and UrlDecode undoes the encoding of the key,
                    // so a path ending in "R1-my%20file.png" matches the key "R1-my file.png". The
                    // first URL whose path ends with the key wins.
                    String url = urls.Find(u => HttpUtility.UrlDecode(new Uri(u).GetLeftPart(UriPartial.Path)).EndsWith(GetProductResourceImageKey(resource.ProductVersionGuid, resource.Guid, resource.HRID)));
                    if (url != null)
                    {
                        resource.URL = url;
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as SetResourcesURLs, but the keys of every resource of every version of every
        /// product go into one request.
        /// </summary>
        public void SetProductsResourcesURLs(List<ASR_Product> ProductsList)
        {
            List<string> urlList = new List<string>();

            foreach (ASR_Product product in ProductsList)
            {
                foreach (ASR_ProductVersion version in product.Versions)
                {
                    urlList.AddRange(version.Resources.Select(resource => GetProductResourceImageKey(resource.ProductVersionGuid, resource.Guid, resource.HRID)).ToList());
                }
            }

            if (urlList.Count > 0)
            {
                List<string> urls = vaultClient.GetImageDownloadUrls(urlList);
                UpdateUrls(urls);

                foreach (ASR_Product product in ProductsList)
                {
                    foreach (ASR_ProductVersion version in product.Versions)
                    {
                        foreach (ASR_ProductResource resource in version.Resources)
                        {
                            String url = urls.Find(u => HttpUtility.UrlDecode(new Uri(u).GetLeftPart(UriPartial.Path)).EndsWith(GetProductResourceImageKey(resource.ProductVersionGuid, resource.Guid, resource.HRID)));
                            if (url != null)
                            {
                                resource.URL = url;
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Requests download URLs for all revision GUIDs in one call. A failure of the whole call
        /// throws with the vault's message. Individual failed results are dropped, so those
        /// versions keep their previous URL.
        /// </summary>
        public void SetVersionsURLs(List<ASR_ProductVersion> ProductVersions)
        {
            List<string> RevisionGUIDs = ProductVersions.Select(version => version.RevisionGuid).ToList();

            if (RevisionGUIDs.Count > 0)
            {
                ALU_URLResultList urlResults = vaultClient.GetItemRevisionDownloadUrls2(RevisionGUIDs);

                if (!urlResults.Success)
                {
                    throw new Exception(urlResults.Message);
                }

                List<string> urls = urlResults.Results.Where(urlResult => urlResult.Success).Select(urlResult => urlResult.URL).ToList();
                UpdateUrls(urls);

                foreach (string url in urls)
                {
                    // Empty URLs and URLs that TryCreate cannot parse as absolute are skipped;
                    // TryCreate leaves uri null on failure.
                    if (url != "")
                    {
                        Uri uri = null;
                        Uri.TryCreate(url, UriKind.Absolute, out uri);
                        if (uri != null)
                        {
                            // The URL's RevisionGUID query value is uppercased and then compared
                            // exactly with version.RevisionGuid, so only versions whose stored
                            // GUID is uppercase can match.
                            string revisionGUID = HttpUtility.ParseQueryString(uri.Query).Get("RevisionGUID").ToUpper();
                            ASR_ProductVersion productVersion = ProductVersions.FirstOrDefault(version => version.RevisionGuid == revisionGUID);

                            if (productVersion != null)
                            {
                                productVersion.URL = url;
                            }

                        }

                    }
                }

            }
        }


        /// <summary>
        /// Collects the revision GUIDs of every product's versions into one request, then checks
        /// each product against every returned URL. A URL sets the version in whichever product
        /// owns that revision.
        /// </summary>
        public void SetProductsVersionsURLs(List<ASR_Product> ProductsList)
        {
            List<string> RevisionGUIDs = new List<string>();

            foreach (ASR_Product product in ProductsList)
            {
                RevisionGUIDs.AddRange(product.Versions.Select(version => version.RevisionGuid).ToList());
            }

            if (RevisionGUIDs.Count > 0)
            {
                ALU_URLResultList urlResults = vaultClient.GetItemRevisionDownloadUrls2(RevisionGUIDs);

                if (!urlResults.Success)
                {
                    throw new Exception(urlResults.Message);
                }

                List<string> urls = urlResults.Results.Where(urlResult => urlResult.Success).Select(urlResult => urlResult.URL).ToList();
                UpdateUrls(urls);

                foreach (ASR_Product product in ProductsList)
                {
                    foreach (string url in urls)
                    {
                        if (url != "")
                        {
                            Uri uri = null;
                            Uri.TryCreate(url, UriKind.Absolute, out uri);
                            if (uri != null)
                            {
                                string revisionGUID = HttpUtility.ParseQueryString(uri.Query).Get("RevisionGUID").ToUpper();
                                ASR_ProductVersion productVersion = product.Versions.FirstOrDefault(version => version.RevisionGuid == revisionGUID);
                                if (productVersion != null)
                                {
                                    productVersion.URL = url;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds one entry, giving the display name to the field that fits the scope mode:
        /// organisation, user name or display name. Other modes leave the display name unset.
        /// Unlike AddObjectACL it reads no existing entries, so the list sent holds only this
        /// entry. Rights default to Read.
        /// </summary>
        public void SetObjectACL(String objectGuid, String objectType, String trusteeGuid, String displayName,
            TACLUserScopeMode userScopeMode, int accessRights = (int)VaultCollabObjectPermission.Read)
        {
            _TACLEntryList ACLEntryList = new _TACLEntryList();
            TACLEntry entry = new TACLEntry()
            {
                ObjectID = objectGuid.ToUpper(),
                AllowPermissions = accessRights,
                UserScope = trusteeGuid,
                UserScopeMode = userScopeMode,
            };

            switch (userScopeMode)
            {
                case TACLUserScopeMode.Organization:
                    entry.Organization = displayName;
                    break;
                case TACLUserScopeMode.User:
                    entry.UserName = displayName;
                    break;
                case TACLUserScopeMode.Email:
                    entry.DisplayName = displayName;
                    break;
            }

            ACLEntryList.Add(entry);
            string ResultMessage = "";
            if (!vaultClient.SetACLEntriesCollaborators(objectGuid, objectType, true, ACLEntryList, false, false, out ResultMessage))
            {
                throw new Exception("Cannot set ACL to object with identifier " + objectGuid + ": " + ResultMessage);
            }
        }

        /// <summary>
        /// Reads the object's current entries from the vault, appends the new ones without checking
        /// for duplicates, and writes the whole list back.
        /// </summary>
        public void AddObjectACL(String ObjectGUID, String objectType, _TACLEntryList NewEntries)
        {
            _TACLEntryList ACLEntries = new _TACLEntryList();
            vaultClient.GetACLEntries(ObjectGUID, ACLEntries);
            ACLEntries.AddRange(NewEntries);
            String Result = "";
            if (!vaultClient.SetACLEntriesCollaborators(ObjectGUID, objectType, true, ACLEntries, false, false, out Result))
            {
                throw new Exception("Cannot add ACL to object with identifier " + ObjectGUID + ": " + Result);
            }
        }

        /// <summary>
        /// Current state is read from the local TBL_ProductsACL table, not from the vault, and
        /// entries with zero rights are left out. An existing entry counts as covering a new one
        /// when all the new rights lie within its bits. For example, existing 3 with new 1 gives 3
        /// &amp; 1 = 1, so nothing is added.
        /// </summary>
        public void AddObjectsACL(List<String> ObjectGUIDs, String objectType, _TACLEntryList NewEntries, DXPAppServerRegistry.Models.Entities DataEntities, Melnotro.Sdk.DxpAppServer.VaultClient adminVaultClient)
        {
            // This query only composes; it runs when ToList is called below. Entries with zero
            // rights never enter the working list.
            var productsACLEntries = DataEntities.TBL_ProductsACL
                .Where(productsACL => ObjectGUIDs.Contains(productsACL.ObjectGuid) && productsACL.AccessRights != 0x00);
            _TACLEntryList currentEntries = new _TACLEntryList();
            // Each table row is cast to the XML entry type and then converted to a vault entry.
            currentEntries.AddRange(productsACLEntries.ToList().ConvertAll(p => (ASR_ACLEntryXML)p)
                .ConvertAll(v => ACLHelper.ToVaultACL(v)));

            // The count before adding is how the method later tells whether any entry was added.
            int countBefore = currentEntries.Count;
            foreach (TACLEntry entry in NewEntries)
            {
                foreach (string objectGUID in ObjectGUIDs)
                {
                    // ObjectID is compared by exact string equality, so the GUID case in
                    // ObjectGUIDs must match the table. Added entries carry no display name.
                    TACLEntry curEntry = currentEntries.FirstOrDefault(e => e.ObjectID == objectGUID && e.UserScopeMode == entry.UserScopeMode &&
                        e.UserScope == entry.UserScope && (e.AllowPermissions & entry.AllowPermissions) == entry.AllowPermissions);
                    if (curEntry == null)
                    {
                        currentEntries.Add(new TACLEntry
                        {
                            ObjectID = objectGUID,
                            AllowPermissions = entry.AllowPermissions,
                            UserScopeMode = entry.UserScopeMode,
                            UserScope = entry.UserScope
                        });
                    }
                }
            }

            // Example: one new entry for two objects, where only the first already has covering
            // rights, raises the count by one, so the write below goes ahead.
            if (countBefore == currentEntries.Count)
            {
                // Ничего делать не нужно
                return;
            }

            String Result = "";
            // An admin client, when given, replaces the session client for the write only; the
            // current entries still come from the local table.
            VaultClient vaultClientToExecute = adminVaultClient ?? vaultClient;
            // The whole working list for all objects is sent in one call, including entries that
            // already existed.
            if (!vaultClientToExecute.SetACLEntriesList(objectType, false, currentEntries, false, 1, false, false, out Result))
            {
                // The wording depends only on how many objects were requested; the vault's result
                // message is appended either way.
                if (ObjectGUIDs.Count > 1)
                {
                    throw new Exception("Not all ACLs have been added to the objects : " + Result);
                }
                else
                {
                    throw new Exception("Cannot add ACL to object with identifier " +
                        String.Join(", ", ObjectGUIDs.ToArray()) + ": " + Result);
                }
            }
        }

        /// <summary>
        /// Reads current entries from the local table like AddObjectsACL. Removal matches scope
        /// mode, scope and exact rights but not ObjectID, so one delete entry removes matching
        /// entries from every listed object. Exact rights equality means deleting rights 1 does not
        /// remove an existing entry with rights 3.
        /// </summary>
        public void DeleteObjectsACL(List<String> ObjectGUIDs, String objectType, _TACLEntryList DeleteEntries, DXPAppServerRegistry.Models.Entities DataEntities, Melnotro.Sdk.DxpAppServer.VaultClient adminVaultClient)
        {
            var productsACLEntries = DataEntities.TBL_ProductsACL
                .Where(productsACL => ObjectGUIDs.Contains(productsACL.ObjectGuid) && productsACL.AccessRights != 0x00);
            _TACLEntryList currentEntries = new _TACLEntryList();
            currentEntries.AddRange(productsACLEntries.ToList().ConvertAll(p => (ASR_ACLEntryXML)p)
                .ConvertAll(v => ACLHelper.ToVaultACL(v)));

            int countBefore = currentEntries.Count;
            foreach (TACLEntry entry in DeleteEntries)
            {
                currentEntries.RemoveAll(p => p.UserScopeMode == entry.UserScopeMode && p.UserScope == entry.UserScope 
                && p.AllowPermissions == entry.AllowPermissions);
            }

            string Result = "";
            // An error is raised when nothing was removed, so deleting entries that do not exist
            // fails instead of doing nothing.
            if (countBefore == currentEntries.Count)
            {
                throw new Exception("Cannot find the ACLs to be deleted in objects");
            }

            VaultClient vaultClientToExecute = adminVaultClient ?? vaultClient;
            // The remaining entries for all objects are written back in one call, through the
            // admin client when one is given.
            if (!vaultClientToExecute.SetACLEntriesList(objectType, false, currentEntries, false, 1, false, false, out Result))
            {
                if (ObjectGUIDs.Count > 1)
                {
                    throw new Exception("Not all ACLs have been deleted from the objects : " + Result);
                }
                else
                {

                    throw new Exception("Cannot delete ACL from object with identifier " +
                        String.Join(", ", ObjectGUIDs.ToArray()) + ": " + Result);
                }
            }
        }

        /// <summary>
        /// Reads entries from the vault rather than the local table and checks each delete entry
        /// before removing it. ObjectID is compared without regard to case. If an entry is missing,
        /// the method throws before anything is written. If DeleteEntries holds the same entry
        /// twice, the second check finds it already removed and throws.
        /// </summary>
        public void DeleteObjectACL(String ObjectGUID, String objectType, _TACLEntryList DeleteEntries)
        {
            _TACLEntryList ACLEntries = new _TACLEntryList();
            vaultClient.GetACLEntries(ObjectGUID, ACLEntries);

            foreach (TACLEntry entry in DeleteEntries)
            {
                if (!ACLEntries.Any(p => p.ObjectID.ToUpper() == entry.ObjectID.ToUpper() && p.UserScopeMode == entry.UserScopeMode 
                    && p.UserScope == entry.UserScope && p.AllowPermissions == entry.AllowPermissions))
                {
                    throw new Exception(String.Format("Cannot find the ACL to be deleted ObjectID = {0}, UserScopeMode = {1}, UserScope = {2}, AllowPermissions = {3}",
                        entry.ObjectID, entry.UserScopeMode, entry.UserScope, entry.AllowPermissions));
                }
                ACLEntries.RemoveAll(p => p.ObjectID.ToUpper() == entry.ObjectID.ToUpper() && p.UserScopeMode == entry.UserScopeMode 
                    && p.UserScope == entry.UserScope && p.AllowPermissions == entry.AllowPermissions);
                
            }
            String Result = "";
            if (!vaultClient.SetACLEntriesCollaborators(ObjectGUID, objectType, true, ACLEntries, false, false, out Result))
            {
                throw new Exception("Cannot delete ACL from object with identifier " + ObjectGUID + ": " + Result);
            }
        }

        /// <summary>
        /// Returns a new list filled by the vault with the object's current entries.
        /// </summary>
        public _TACLEntryList GetObjectACL(String ObjectGUID)
        {
            _TACLEntryList ACLEntryList = new _TACLEntryList();
            vaultClient.GetACLEntries(ObjectGUID, ACLEntryList);
            return ACLEntryList;
        }

        /// <summary>
        /// Adds one entry unless the trustee already has any entry with this scope mode, whatever
        /// its rights, so this method cannot raise an existing trustee's rights.
        /// </summary>
        public void AddObjectACL(String objectGuid, String objectType, String trusteeGuid, String displayName,
            TACLUserScopeMode userScopeMode, int accessRights = (int)VaultCollabObjectPermission.Read)
        {

            _TACLEntryList ACLEntryList = new _TACLEntryList();
            vaultClient.GetACLEntries(objectGuid, ACLEntryList);
            if (ACLEntryList.Any(existingEntry => trusteeGuid == existingEntry.UserScope && userScopeMode == existingEntry.UserScopeMode))
                return;

            TACLEntry entry = new TACLEntry()
            {
                ObjectID = objectGuid.ToUpper(),
                AllowPermissions = accessRights,
                UserScope = trusteeGuid,
                UserScopeMode = userScopeMode,
            };

            switch (userScopeMode)
            {
                case TACLUserScopeMode.Organization:
                    entry.Organization = displayName;
                    break;
                case TACLUserScopeMode.User:
                    entry.UserName = displayName;
                    break;
                case TACLUserScopeMode.Email:
                    entry.DisplayName = displayName;
                    break;
            }

            ACLEntryList.Add(entry);
            String Result = "";
            if (!vaultClient.SetACLEntriesCollaborators(objectGuid, objectType, true, ACLEntryList, false, false, out Result))
            {
                throw new Exception("Cannot add ACL to object with identifier " + objectGuid + ": " + Result);
            }
        }

        /// <summary>
        /// A missing item is reported as an invalid identifier rather than returned as null.
        /// </summary>
        public String GetFolderGUIDForItem(String ItemGUID)
        {
            VaultItem Item = vaultClient.GetItemByGuid(ItemGUID);
            if (Item == null)
                throw new Exception(ErrorMessages.InvalidIdentifierError("Vault item", ItemGUID));
            return Item.FolderGUID;
        }

        /// <summary>
        /// Builds an IN filter from the products' item GUIDs: products "A" and "B" give ITEMGUID IN
        /// ('A', 'B'). An empty product list returns null rather than an empty result, so callers
        /// must check for null.
        /// </summary>
        public VaultItemRevisionList GetItemRevisionsForProducts(List<ASR_Product> Products)
        {
            string strFilter = "";

            foreach (ASR_Product product in Products)
            {
                if (strFilter != "")
                    strFilter = strFilter + ", ";
                strFilter = strFilter + "'" + EscapeFilterValue(product.ItemGuid) + "'";
            }

            if (strFilter == "")
                return null;

            strFilter = "ITEMGUID IN (" + strFilter + ")";

            return vaultClient.GetItemRevisions(strFilter, null);
        }

        /// <summary>
        /// Joins values as quoted, escaped literals separated by ", ": ["a", "b"] becomes 'a', 'b'.
        /// An empty list gives an empty string.
        /// </summary>
        private string StringListToFilterString(List<string> list)
        {
            StringBuilder stringBuilder = new StringBuilder();

            foreach (string guid in list)
            {
                if (stringBuilder.Length > 0)
                    stringBuilder.Append(", ");
                stringBuilder.AppendFormat("'{0}'", EscapeFilterValue(guid));
            }
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Returns links whose parent is one of the given revisions; a null or empty list returns
        /// null without a vault call.
        /// </summary>
        public VaultItemRevisionLinkList GetItemRevisionLinks(List<string> RevisionGUIDs)
        {
            if (RevisionGUIDs == null || RevisionGUIDs.Count == 0)
                return null;

            var strFilter = "ParentItemRevisionGUID IN (" + StringListToFilterString(RevisionGUIDs) + ")";

            return vaultClient.GetItemRevisionLinks(strFilter, null);
        }

        /// <summary>
        /// The reverse of GetItemRevisionLinks: returns links where the given revisions are the
        /// children.
        /// </summary>
        public VaultItemRevisionLinkList GetItemRevisionParentLinks(List<string> RevisionGUIDs)
        {
            if (RevisionGUIDs == null || RevisionGUIDs.Count == 0)
                return null;

            var strFilter = "ChildItemRevisionGuid IN (" + StringListToFilterString(RevisionGUIDs) + ")";

            return vaultClient.GetItemRevisionLinks(strFilter, null);
        }

        /// <summary>
        /// FolderName is passed both as the folder name and as the organisation GUID, so a newly
        /// created folder's ACL trustee and display name are the folder name itself. The item and
        /// its first revision, in the Planned state, are sent together in one AddItems call.
        /// </summary>
        public VaultItem CreateItemWithRevision(string FolderName, bool melnotroUpdate, string ProductName, string VersionName)
        {
            VaultFolder folder = GetOrCreateProductsFolderInVault(FolderName, melnotroUpdate, FolderName);
            VaultRevisionNamingScheme revisionNamingScheme = GetProductRevisionNamingScheme();

            VaultItemList ItemList = new VaultItemList();

            var item = CreateItem(ProductName, folder.GUID, DxpPlugin, revisionNamingScheme);
            item.SharingControl = (int)VaultShareableObjectFlags.AllowACLRestriction;

            var revision = CreateItemRevision(item, revisionNamingScheme, PlannedStateGUID, VersionName);
            item.Revisions.Add(revision);

            ItemList.Add(item);

            // Write item in to database
            try
            {
                vaultClient.AddItems(ItemList);
            }
            catch (Exception ex)
            {
                // Only the inner message is kept; the original exception and its stack are not
                // attached.
                throw new Exception("Failed to add item to Vault: " + ex.Message);
            }

            return item;
        }

        /// <summary>
        /// Adds one revision in the Planned state to an existing item, named by the caller's
        /// version string. A missing item throws before anything is written.
        /// </summary>
        public VaultItemRevision CreateItemNewRevision(string ItemGUID, string VersionName)
        {
            VaultRevisionNamingScheme revisionNamingScheme = GetProductRevisionNamingScheme();

            VaultItemRevisionList ItemRevisionList = new VaultItemRevisionList();

            VaultItem item = vaultClient.GetItemByGuid(ItemGUID);
            if (item == null)
                throw new Exception(ErrorMessages.InvalidIdentifierError("Vault Item", ItemGUID));

            VaultItemRevision revision = CreateItemRevision(item, revisionNamingScheme, PlannedStateGUID, VersionName);
            ItemRevisionList.Add(revision);

            // Write revision in to database
            try
            {
                vaultClient.AddItemRevisions(ItemRevisionList);
            }
            catch (Exception ex)
            {
                throw new Exception("Failed to add item revision to Vault: " + ex.Message);
            }

            return revision;
        }

        /// <summary>
        /// Sends the image bytes by HTTP PUT to the vault's UploadImage endpoint under the key from
        /// GetProductResourceImageKey. It succeeds only when the status is 200 and the body is
        /// exactly "OK".
        /// </summary>
        public void UploadItemResource(String ItemRevisionGUID, String ResourceGUID,
                                       String ResourceFileName, Stream Binary)
        {
            // Reading Length needs a seekable stream. Copying starts at the stream's current
            // position, so it should be at the start or the body will be shorter than
            // ContentLength.
            if ((Binary == null) || (Binary.Length == 0))
            {
                throw new Exception("Resource body is not exist");
            }

            String Key = GetProductResourceImageKey(ItemRevisionGUID, ResourceGUID, ResourceFileName);
            Uri serviceUrl = vaultClient.ServiceURL;
            // GetLeftPart(Path) drops any query from the service URL, and a slash is added when
            // missing so the endpoint name joins cleanly.
            String uploadUrl = serviceUrl.GetLeftPart(UriPartial.Path);
            if (!uploadUrl.EndsWith("/"))
                uploadUrl = uploadUrl + "/";
            uploadUrl = uploadUrl + "UploadImage?sessionhandle=" + vaultClient.SessionID + "&key=" + HttpUtility.UrlEncode(Key);

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(uploadUrl);
            request.Method = "PUT";
            // Turning off Expect: 100-continue sends the body at once instead of first waiting for
            // the server's interim reply.
            request.ServicePoint.Expect100Continue = false;
            request.ContentLength = Binary.Length;

            using (Stream requestStream = request.GetRequestStream())
            {
                Binary.CopyTo(requestStream);
            }

            String response = "";

            using (HttpWebResponse httpResponse = (HttpWebResponse)request.GetResponse())
            {
                // HttpWebRequest already throws WebException for error statuses, so this branch
                // covers other non-200 successes such as 204.
                if (httpResponse.StatusCode == HttpStatusCode.OK)
                {
                    using (Stream responseStream = httpResponse.GetResponseStream())
                    {
                        StreamReader sr = new StreamReader(responseStream);

                        response = sr.ReadToEnd();
                    }
                }
                else
                {
                    throw new Exception(httpResponse.StatusDescription);
                }
            }

            // A 200 reply whose body is anything but "OK" still fails, with the body as the
            // message, or "Unknown error." when the body is empty.
            if (response != "OK")
            {
                if (response == "")
                {
                    throw new Exception("Unknown error.");
                }
                else
                {
                    throw new Exception(response);
                }
            }
        }

        /// <summary>
        /// Releases a revision by writing the binary to a temp zip and running a multipart vault
        /// script with one release command. Optional links go from the revision to each package
        /// GUID. Afterwards it re-reads the revision and returns its lifecycle state.
        /// </summary>
        public string UploadItemBinary(string revisionGUID, Stream binary, List<string> packageGuids = null)
        {
            VaultItemRevision revision = vaultClient.GetItemRevisionByGuid(revisionGUID);
            if (revision == null)
            {
                throw new Exception(ErrorMessages.InvalidIdentifierError("Vault item revision", revisionGUID));
            }

            // A random name gives each call its own temp folder. The backslash separators assume
            // Windows paths.
            string tmpFolder = Path.GetTempPath() + Path.GetRandomFileName();
            string releasedFolder = tmpFolder + "\\Released";
            string binaryFileName = releasedFolder + "\\" + revisionGUID + ".zip";
            Directory.CreateDirectory(releasedFolder);
            using (FileStream fileStream = File.Create(binaryFileName))
            {
                // The stream is rewound before copying, so it must be seekable, but it may have
                // been read before.
                binary.Position = 0;
                binary.CopyTo(fileStream);
            }

            VaultScript script = new VaultScript()
            {
                TimeOut = 3600000,
                IsMultipart = true
            };

            AtomicCommandGroup commandGroup = script.AddCommandGroup("Release Product Version");

            ScriptCommandReleaseItemRevision commandRelease = commandGroup.CreateCommandReleaseItemRevision();
            VaultItemRevisionLinkList releaseLinks = new VaultItemRevisionLinkList();

            if (packageGuids != null)
            {
                foreach (string packageGuid in packageGuids)
                {
                    // Both ends of the link use the session client's GUID as repository, with this
                    // revision as parent and the package as child. Its HRID reads "revision =>
                    // package".
                    VaultItemRevisionLink releaseLink = new VaultItemRevisionLink(vaultClient.Guid, revisionGUID,
                        vaultClient.Guid, packageGuid, "");
                    releaseLink.HRID = string.Format("{0} => {1}", revisionGUID, packageGuid);
                    releaseLinks.Add(releaseLink);
                }
            }
            commandRelease.AddReleaseItem(revision, releaseLinks, binaryFileName, "");
            try
            {
                vaultClient.ExecuteScript(script);
            }
            catch (Exception ex)
            {
                // The failure is logged with its full exception, but the thrown
                // ApplicationException carries only the message.
                logger.WarnException($"Vault publishing script executing failed - { ex.Message }", ex);
                throw new ApplicationException($"Vault publishing script executing failed - { ex.Message }");
            }

            // Cleanup errors are logged and swallowed, so a leftover temp folder never fails a
            // release that succeeded.
            try
            {
                ClearAttributes(tmpFolder);
                Directory.Delete(tmpFolder, true);
            }
            catch(Exception ex)
            {
                logger.WarnException($"Error clear temp files in { tmpFolder }", ex);
            }

            // Re-read after the script so the returned state reflects the release rather than the
            // state fetched at the start.
            revision = vaultClient.GetItemRevisionByGuid(revisionGUID);
            if (revision == null)
            {
                throw new Exception(ErrorMessages.InvalidIdentifierError("Vault item revision", revisionGUID));
            }
            return revision.LifeCycleStateGUID;
        }

        /// <summary>
        /// Fills a new list with the revision's entries from the vault; this works the same way as
        /// GetObjectACL.
        /// </summary>
        public _TACLEntryList GetItemRevisionACL(String RevisionGUID)
        {
            _TACLEntryList ACLEntryList = new _TACLEntryList();
            vaultClient.GetACLEntries(RevisionGUID, ACLEntryList);
            return ACLEntryList;
        }

        /// <summary>
        /// Finds the lifecycle definition by its fixed HRID, taking the first if several match,
        /// then lists that definition's states as GUID and HRID pairs. A missing definition throws.
        /// </summary>
        public List<ASR_StateXML> GetLifecycleStates()
        {
            VaultLifeCycleDefinitionList cycleDefinitionList = vaultClient.GetLifeCycleDefinitions("HRID = 'Extension Lifecycle'", null);
            if (cycleDefinitionList.Count == 0)
            {
                throw new Exception("Extension lifecycle definition is not found in the Vault");
            }

            string filter = string.Format("LifeCycleDefinitionGUID = '{0}'", cycleDefinitionList.First().GUID);
            VaultLifeCycleStateList vaultLifecycleStateList = vaultClient.GetLifeCycleStates(filter, null);
            return vaultLifecycleStateList.Select(state => new ASR_StateXML()
            {
                Guid = state.GUID,
                Hrid = state.HRID
            }).ToList();
        }

        /// <summary>
        /// Lists the transitions that leave the given state. When excludeAdminTransitions is false
        /// the condition is always true and every transition is kept; when it is true, transitions
        /// whose GUID is in AdminTransitions are dropped.
        /// </summary>
        public List<ASR_StateTransitionXML> GetStateTransitions(string CurrentStateGuid, bool excludeAdminTransitions)
        {
            string filter = string.Format("LIFECYCLESTATEBEFOREGUID = '{0}'", EscapeFilterValue(CurrentStateGuid));
            VaultLifeCycleStateTransitionList transitionList = vaultClient.GetLifeCycleStateTransitions(filter, null);
            return transitionList.Where(transition => !ASR_StateTransitionXML.AdminTransitions.Contains(transition.GUID) || !excludeAdminTransitions).Select(transition => new ASR_StateTransitionXML()
            {
                Guid = transition.GUID,
                Hrid = transition.HRID,
                LifecycleStateBeforeGuid = transition.LifeCycleStateBeforeGUID,
                LifecycleStateAfterGuid = transition.LifeCycleStateAfterGUID,
                MenuTextFormat = transition.MenuTextFormat,
                TransitionIndex = transition.TransitionIndex
            }).ToList();
        }

        /// <summary>
        /// Requests the transition through the session client, so the vault applies this session's
        /// rights.
        /// </summary>
        public void VersionStateTransit(string revisionGuid, string transitionGuid)
        {
            VaultLifeCycleStateChange lifecycleState = new VaultLifeCycleStateChange(revisionGuid, transitionGuid, false);
            vaultClient.AddLifeCycleStateChange(lifecycleState);
        }

        /// <summary>
        /// Same request through the given admin client; the session client is not used.
        /// </summary>
        public void VersionStateTransit(string revisionGuid, string transitionGuid, VaultClient adminVaultClient)
        {
            VaultLifeCycleStateChange lifecycleState = new VaultLifeCycleStateChange(revisionGuid, transitionGuid, false);
            adminVaultClient.AddLifeCycleStateChange(lifecycleState);
        }

        /// <summary>
        /// Static and independent of any instance: each call logs into the identity service with
        /// admin credentials from app settings and builds a new vault client on that session. Only
        /// missing settings are rejected; empty strings pass the check.
        /// </summary>
        public static VaultClient GetAdminVaultClient()
        {
            string adminAccountLogin = MelnotroConfigurationManager.AppSettings["IdsAdminUserName"];
            string adminAccountPassword = MelnotroConfigurationManager.AppSettings["IdsAdminPassword"];
            if (adminAccountLogin == null || adminAccountPassword == null)
            {
                throw new Exception("Invalid Admin username or password");
            }

            VaultClient adminVaultClient = new VaultClient(AppsServerConfigWrapper.Instance.VaultInstallServiceUrl);
            IDSClient idsClient = new IDSClient(new Uri(AppsServerConfigWrapper.Instance.IndetityServiceUrl));
            idsClient.Login(adminAccountLogin, adminAccountPassword, false);
            adminVaultClient.Login(idsClient.SessionID);
            return adminVaultClient;
        }

        /// <summary>
        /// Looks up the product version through a registry manager on the same session; an unknown
        /// GUID does nothing. Otherwise it deletes the version's revision and then any child
        /// revisions linked only from it. Any failure is rethrown with a "Failed to delete item"
        /// prefix.
        /// </summary>
        public void DeleteItemRevisionByGuid(string guid)
        {
            try
            {
                AppRegistryManager manager = new AppRegistryManager(vaultClient.SessionID);

                var version = manager.GetProductVersionsByGuids(guid).FirstOrDefault();

                // Удаление ревизии
                if (version != null)
                {
                    var itemRevisionLinks = vaultClient.GetItemRevisionLinks("ParentItemRevisionGUID = '" + EscapeFilterValue(version.RevisionGuid) + "'", null);

                    List<string> itemRevisionGuids = new List<string>();
                    // AddRange enumerates the query at once, so each link's parent count is
                    // fetched now, one vault call per link, before the parent is deleted. A count
                    // of 1 means no other revision links to that child.
                    itemRevisionGuids.AddRange(itemRevisionLinks.Select(itemRevisionLink => new
                    {
                        itemRevisionLink,
                        childItemRevisionCount = vaultClient.GetItemRevisionLinksCount(string.Format("ChildItemRevisionGUID = '{0}'",
                                itemRevisionLink.ChildItemRevisionGUID))
                    }).Where(e => e.childItemRevisionCount == 1).Select(e => e.itemRevisionLink.ChildItemRevisionGUID));

                    // Удаление ревизии
                    vaultClient.DeleteItemRevisionByGuid(version.RevisionGuid);
                    // The children are deleted only after the parent revision, and only when at
                    // least one child was collected.
                    if (itemRevisionGuids.Count > 0)
                    {
                        vaultClient.DeleteItemRevisions(itemRevisionGuids);
                    }
                }
            }
            catch (Exception ex)
            {
                // Every failure, including the version lookup, loses its original type and stack
                // and keeps only its message.
                throw new Exception("Failed to delete item: " + ex.Message);
            }

        }
    }
}
