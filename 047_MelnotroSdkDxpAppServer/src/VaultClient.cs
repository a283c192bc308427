/*
 * Wraps a WCF proxy for a vault service behind the IVault methods: the constructor builds one
 * BasicHttpBinding client, and each later call passes the API version string and the current
 * SessionID to that proxy. SessionID has to be set through a Login overload before the data calls.
 * The VaultInfo property fetches the vault record on first read and keeps it until UpdateVaultInfo
 * succeeds. Read methods either page through the service with an output cursor or make a single
 * request, then hand the reply to CheckGetResult, which turns a failed reply into an exception.
 * Write methods send lists and hand the reply to CheckEditResultList, while the single-object
 * helpers wrap one object in a list or build a GUID filter and reuse the list methods.
 */
#pragma warning disable 1591

using System;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Collections.Generic;
using Melnotro.Sdk.DxpAppServer.VaultServiceProxy;
using Melnotro.Sdk.DxpAppServer.Vault;
using Melnotro.NetConfiguration.Classes;
using System.Runtime.Serialization.Json;
using System.IO;

namespace Melnotro.Sdk.DxpAppServer
{
    /// <summary>
    /// One instance holds one proxy and one SessionID for its whole lifetime. ISGetACLEntries and
    /// ISSetACLEntries take no API version, while the other service calls send vaultApiVersion
    /// first.
    /// </summary>
    public class VaultClient : IVault
    {
        /// <summary>
        /// Filled on the first PartCatalogUrl read by one GetCatalogServiceURL request. A failed
        /// reply throws inside the factory, and a Lazy&lt;T&gt; built from a factory caches that
        /// exception, so every later read rethrows it without a new request.
        /// </summary>
        readonly Lazy<string> partCatalogUrl;
        /// <summary>
        /// Stored with its query string; both script addresses are derived from it by cutting the
        /// query out.
        /// </summary>
        private Uri serviceURL;
        /// <summary>
        /// Created once in the constructor and used by every request; nothing here reopens or
        /// replaces it.
        /// </summary>
        private VaultPortClient proxyClient = null;

        /// <summary>
        /// Assigned only by the password Login overload; the session-id overload leaves it
        /// unchanged.
        /// </summary>
        private TISUserAccount userInfo = null;

        /// <summary>
        /// The first read of VaultInfo or Guid calls GetVaultInfo with whatever SessionID is set at
        /// that moment, and the value or the exception is cached. A read before Login sends a null
        /// session id, and that outcome stays until UpdateVaultInfo replaces the Lazy.
        /// </summary>
        private Lazy<VaultInfo> vaultInfo;
        public VaultInfo VaultInfo { get { return vaultInfo.Value; } }

        public Uri ServiceURL
        {
            get { return serviceURL; }
        }

        public string PartCatalogUrl
        {
            get
            {
                // The first read triggers the catalog request described at the field; later reads
                // reuse the cached string.
                string temp = partCatalogUrl.Value;
                // An empty address from the server falls back to the App Server's catalogue
                // address (CatalogServerUrl in LocalVault.ini). A null address is returned as it is.
                if (temp == "")
                {
                    temp = AppsServerConfigWrapper.Instance.CatalogServerUrl;
                }
                return temp;
            }
        }

        /// <summary>
        /// Returns a new GUID in the default hyphenated 8-4-4-4-12 form, 36 characters, in upper
        /// case. The content-type lookups compare GUIDs with string.Equals, which is ordinal and
        /// case-sensitive, so a lower-case GUID does not match an upper-case one.
        /// </summary>
        public string NewGuid()
        {
            return System.Guid.NewGuid().ToString().ToUpperInvariant();
        }

        /// <summary>
        /// Sent as the first argument of every ALU-prefixed request and of the login and catalog
        /// requests.
        /// </summary>
        private string vaultApiVersion = "2.0";

        /// <summary>
        /// Constructor for the VaultClient class
        /// </summary>
        /// <param name="serivceURL"></param>
        public VaultClient(Uri serivceURL)
        {
            // The address is kept as given, query included, before the binding is built from it.
            this.serviceURL = serivceURL;

            EndpointAddress wsEndpoint = new EndpointAddress(serivceURL);
            BasicHttpBinding wsBinding = new BasicHttpBinding();
            // A reply over the binding default of 65,536 bytes would fail with a quota exception;
            // this sets the limit to 0x40000000 bytes.
            wsBinding.MaxReceivedMessageSize = 0x40000000;
            // Opening, sending and receiving may each wait up to 20 minutes, so a slow large query
            // blocks the calling thread that long before a timeout exception; closing may wait up
            // to 5 minutes.
            wsBinding.OpenTimeout = TimeSpan.FromMinutes(20);
            wsBinding.SendTimeout = TimeSpan.FromMinutes(20);
            wsBinding.ReceiveTimeout = TimeSpan.FromMinutes(20);
            wsBinding.CloseTimeout = TimeSpan.FromMinutes(5);
            // An https address switches the binding to transport security. Any other scheme keeps
            // the binding default of no security, so the scheme of the given address alone decides
            // whether traffic is encrypted.
            if (serivceURL.Scheme == Uri.UriSchemeHttps) wsBinding.Security.Mode = BasicHttpSecurityMode.Transport;
            // The proxy is built from this binding and endpoint object instead of a named
            // configuration endpoint, so the settings above are the ones the client uses.
            proxyClient = new VaultPortClient(wsBinding, wsEndpoint);

            // Add fault message logging to the proxy client
            proxyClient.Endpoint.Behaviors.Add(new FaultFormatingBehavior());

            // Increase serialiser limits
            foreach (OperationDescription op in proxyClient.Endpoint.Contract.Operations)
            {
                // Each operation's serializer behaviour is looked up and its object-graph limit
                // raised to int.MaxValue, so a reply with very many nested objects does not fail
                // on the default count. Operations without that behaviour are skipped by the null
                // check.
                DataContractSerializerOperationBehavior dataContractBehavior = op.Behaviors.Find<DataContractSerializerOperationBehavior>() as DataContractSerializerOperationBehavior;
                if (dataContractBehavior != null)
                {
                    dataContractBehavior.MaxItemsInObjectGraph = int.MaxValue;
                }
            }
            // The factory runs on the first PartCatalogUrl read, not here, so construction itself
            // makes no network request.
            partCatalogUrl = new Lazy<string>(() =>
            {
                ALU_CatalogServiceResult result = proxyClient.GetCatalogServiceURL(vaultApiVersion);
                if (!result.Success) throw new ApplicationException(result.Message);
                return result.CatalogServiceURL;
            });
            // GetVaultInfo runs on the first VaultInfo read and uses the SessionID set at that
            // time.
            this.vaultInfo = new Lazy<VaultInfo>(() => { return this.GetVaultInfo(); });
        }

        /// <summary>
        /// new Uri throws ArgumentNullException for null and UriFormatException for a malformed or
        /// relative string, before any binding is created.
        /// </summary>
        public VaultClient(string serviceURL)
            : this(new Uri(serviceURL))
        {

        }

        /// <summary>
        /// Logs in with a user name and password, keeps the returned account and copies its
        /// SessionID for all later requests. A null account or a non-empty resultString throws
        /// before any field is assigned, so SessionID keeps its earlier value; the returned
        /// passwordHash is discarded.
        /// </summary>
        [Obsolete("VaultClient Login is deprecated, please use IDSClient Login instead")]
        public void Login(string username, string password)
        {
            string passwordHash;
            string resultString;
            TISUserAccount userInfo = proxyClient.ISVaultLogin(vaultApiVersion, "", username, password, out passwordHash, out resultString);
            if (userInfo == null)
                throw new Exception("Failed to receive response from Vault");
            if (!string.IsNullOrEmpty(resultString))
                throw new Exception(resultString);
            this.userInfo = userInfo;
            SessionID = userInfo.SessionID;
        }

        /// <summary>
        /// Adopts an existing session without contacting the service, so a wrong session id only
        /// shows when the first request fails. The cached VaultInfo is not reset.
        /// </summary>
        public void Login(string sessionID)
        {
            SessionID = sessionID;
        }

        // Component Acquisition Methods

        public _ALU_AcquisitionPointerList GetAcqusitionPointers(string filter)
        {
            ALU_GetResult result;
            StringList options = new StringList();
            // One request with empty options and an empty cursor. MoreDataAvailable is not read,
            // so only the pointers in the first reply are returned.
            _ALU_AcquisitionPointerList acquisitionPointers = proxyClient.GetALU_AcquisitionPointers(vaultApiVersion, SessionID, options, filter, "", out result);
            CheckGetResult(result);
            return acquisitionPointers;
        }

        public ALU_AcquisitionPointer GetAcqusitionPointerByGuid(string pointerGuid)
        {
            // Builds a filter such as GUID = 'ABC' and returns the first pointer. Unlike most
            // ByGuid lookups it accepts any positive count; zero matches give null.
            _ALU_AcquisitionPointerList acquisitionPoints = GetAcqusitionPointers(string.Format("GUID = '{0}'", pointerGuid));
            if (acquisitionPoints.Count > 0)
                return acquisitionPoints[0];
            return null;
        }

        #region IVault interface method implementations
        // ACL Entry methods
        public void GetACLEntries(string objectID, _TACLEntryList entries)
        {
			// Appends the server's entries to the caller's list without clearing it, so passing
			// the same list twice doubles its entries. A failed reply throws the server message
			// and leaves the list unchanged.
			TISACLEntriesResult result = proxyClient.ISGetACLEntries(SessionID, objectID);
			if (result.Success)
			{
				foreach (TACLEntry entry in result.ACLEntries.Entries)
					entries.Add(entry);
			}
			else
				throw new Exception(result.Message);
		}

		public bool SetACLEntries(string objectID, string objectType, bool applyToChildren, _TACLEntryList entries, bool setPayloadShared, bool isPayloadShared, out string errMsg)
        {
			// The caller's entries are copied into a new TACLEntries for the request. Failure
			// comes back as false plus errMsg, not as an exception.
			TACLEntries acls = new TACLEntries();
			acls.Entries = new _TACLEntryList();
			foreach (TACLEntry entry in entries)
				acls.Entries.Add(entry);

			// Differs from SetACLEntriesCollaborators only in the two arguments after the entry
			// list: false and 0 here, true and 1 there. errMsg takes the reply message even when
			// Success is true.
			TISResult result = proxyClient.ISSetACLEntries(SessionID, objectID, objectType, applyToChildren, acls, false, 0, setPayloadShared, isPayloadShared);
            errMsg = result.Message;
            return result.Success;
		}

        public bool SetACLEntriesCollaborators(string objectID, string objectType, bool applyToChildren, _TACLEntryList entries, bool setPayloadShared, bool isPayloadShared, out string errMsg)
        {
            TACLEntries acls = new TACLEntries();
            acls.Entries = new _TACLEntryList();
            foreach (TACLEntry entry in entries)
                acls.Entries.Add(entry);

            TISResult result = proxyClient.ISSetACLEntries(SessionID, objectID, objectType, applyToChildren, acls, true, 1, setPayloadShared, isPayloadShared);
            errMsg = result.Message;
            return result.Success;
        }

        /// <summary>
        /// One request for a list of entries with no object id; the caller's sharing-control flag
        /// and value are passed through. As with the other setters, failure is reported by the
        /// return value and errMsg.
        /// </summary>
        public bool SetACLEntriesList(string objectType, bool applyToChildren, _TACLEntryList entries, bool setSharingControl, int sharingControl, bool setPayloadShared, bool isPayloadShared, out string errMsg)
        {
            TACLEntries acls = new TACLEntries();
            acls.Entries = new _TACLEntryList();
            foreach (TACLEntry entry in entries)
                acls.Entries.Add(entry);

            TISResult result = proxyClient.ISSetACLEntriesList(SessionID, objectType, applyToChildren, acls, setSharingControl, sharingControl, setPayloadShared, isPayloadShared);
            errMsg = result.Message;
            return result.Success;
        }
        #endregion

        #region IVaultBase Implementation

        /// <summary>
        /// Sent with every request; null until a Login overload or the setter assigns it.
        /// </summary>
        public string SessionID { get; set; }
        public string Guid
        {
            get
            {
                // Reading Guid triggers the lazy vault-record request on first use, so it can make
                // a network call and can rethrow a cached exception.
                if (this.VaultInfo != null) return this.VaultInfo.GUID;
                else return "";
            }
        }

        /// <summary>
        /// Shared check for every read: a null result throws a fixed message, and Success false
        /// throws the server message. Each page is checked before it is appended, so a failure on
        /// any page discards what earlier pages returned.
        /// </summary>
        private void CheckGetResult(ALU_GetResult result)
        {
            if (result == null)
                throw new ApplicationException("Failed to receive valid response from Vault");
            if (!result.Success)
                throw new ApplicationException(result.Message);
        }

        /// <summary>
        /// For a failed batch it throws the message of the first failing entry in Results order,
        /// and the batch message only when no entry is marked failed. A batch with Success true
        /// returns without looking at the entries. Example: Success false with entries [ok, failed
        /// "name taken", failed "x"] throws "name taken".
        /// </summary>
        private void CheckEditResultList(ALU_EditResultList editResultList)
        {
            if (!editResultList.Success)
            {
                foreach (ALU_EditResult editResult in editResultList.Results)
                {
                    if (!editResult.Success)
                        throw new Exception(editResult.Message);
                }
                throw new Exception(editResultList.Message);
            }
        }

        /// <summary>
        /// Returns a list of urls which point to the images, in order to load images over websocket connection
        /// </summary>
        /// <param name="imageKeys">List of keys of images on vault (different from guids)</param>
        /// <returns>A list of urls (each part of which is percent encoded) which point to the images on Vault</returns>
        public List<string> GetImageDownloadUrls(List<string> imageKeys)
        {
            // The keys are copied into the service list type; options are sent as null.
            _StringList imageKeyList = new _StringList();
            imageKeyList.AddRange(imageKeys);
            ALU_URLResultList urlResultList = proxyClient.GetALU_ImageDownloadURLs(vaultApiVersion, SessionID, null, imageKeyList);

            // A reply with no entries counts as failure even when Success is true, and it throws
            // whatever message that reply carries.
            if (urlResultList.Success == false || urlResultList.Results.Count == 0)
                throw new ApplicationException(urlResultList.Message);

            List<string> URLs = new List<string>();
            // One failed entry aborts the whole call; otherwise the URLs keep the order of
            // Results.
            foreach (ALU_URLResult result in urlResultList.Results)
            {
                if (result.Success == false)
                    throw new ApplicationException(result.Message);
                URLs.Add(result.URL);
            }
            return URLs;
        }

        #endregion

        #region Revision Naming Related Methods

        public VaultRevisionNamingScheme GetNamingSchemeByContentType(string contentTypeGUID)
        {
            ALU_GetResult result;
            // All schemes are fetched in one request with child objects included and no filter,
            // and the matching happens here. Example: scheme A controls per content type and links
            // X, and scheme B does not control per type. A request for X returns A, and a request
            // for Y returns B.
            _ALU_RevisionNamingSchemeList schemeList = proxyClient.GetALU_RevisionNamingSchemes(vaultApiVersion, SessionID, new VaultRequestOptions(VaultRequestOption.IncludeAllChildObjects), string.Empty, string.Empty, out result);
            CheckGetResult(result);
            foreach (ALU_RevisionNamingScheme scheme in schemeList)
            {
                if (scheme.ControlPerContentType && scheme.ContentTypeLinks.Count > 0)
                {
                    foreach (ALU_ContentTypeLink link in scheme.ContentTypeLinks)
                    {
                        if (link.ContentTypeGUID.Equals(contentTypeGUID))
                            return new VaultRevisionNamingScheme(scheme);
                    }
                }
            }
            // Find returns the first match in list order, so with several general schemes the
            // earliest one wins.
            ALU_RevisionNamingScheme defaultScheme = schemeList.Find(a => a.ControlPerContentType == false);
            if (defaultScheme == null)
                defaultScheme = schemeList.Find(a => (a.ContentTypeLinks.Find(b => b.ContentTypeGUID.Equals(contentTypeGUID)) != null));

            return new VaultRevisionNamingScheme(defaultScheme);

        }

        #endregion

        #region Lifecycle Definition Related Methods



        public VaultLifeCycleDefinition GetLifeCycleDefinitionByContentType(string contentTypeGUID)
        {
            ALU_GetResult result;
            // Same lookup order as for naming schemes: a specific link first, then the general
            // definition, then any link.
            _ALU_LifeCycleDefinitionList lifecycleList = proxyClient.GetALU_LifeCycleDefinitions(vaultApiVersion, SessionID, new VaultRequestOptions(VaultRequestOption.IncludeAllChildObjects), string.Empty, string.Empty, out result);
            CheckGetResult(result);
            // Only definitions that control per content type and have links are checked in this
            // loop; the first matching link in list order wins.
            foreach (ALU_LifeCycleDefinition lifecycle in lifecycleList)
            {
                if (lifecycle.ControlPerContentType && lifecycle.ContentTypeLinks.Count > 0)
                {
                    foreach (ALU_ContentTypeLink link in lifecycle.ContentTypeLinks)
                    {
                        if (link.ContentTypeGUID.Equals(contentTypeGUID))
                            return new VaultLifeCycleDefinition(lifecycle);
                    }
                }
            }
            // The general definition is the first one in list order with ControlPerContentType
            // false.
            ALU_LifeCycleDefinition defaultLifecycle = lifecycleList.Find(a => a.ControlPerContentType == false);
            if (defaultLifecycle == null)
                defaultLifecycle = lifecycleList.Find(a => (a.ContentTypeLinks.Find(b => b.ContentTypeGUID.Equals(contentTypeGUID)) != null));

            return new VaultLifeCycleDefinition(defaultLifecycle);
        }

        #endregion

        #region Folder Related Methods
        public void AddFolders(VaultFolderList folderList)
        {
            // The whole list goes in one request with null options. A failed entry throws through
            // CheckEditResultList, and entries the service already applied are not undone here.
            ALU_EditResultList editResultList = proxyClient.AddALU_Folders(vaultApiVersion, SessionID, null, folderList.FolderList);
            CheckEditResultList(editResultList);
        }

        public void AddFolder(VaultFolder folder)
        {
            // Wrapping one folder in a list lets single and batch adds share the same request and
            // error handling; the other single-object Add, Update and Move helpers follow the same
            // pattern.
            VaultFolderList folderList = new VaultFolderList();
            folderList.Add(folder);
            AddFolders(folderList);
        }

        public void DeleteFolders(List<string> guids)
        {
            ALU_EditResultList editResultList = proxyClient.DeleteALU_Folders(vaultApiVersion, SessionID, null, new StringList(guids));
            CheckEditResultList(editResultList);
        }

        public void DeleteFolderByGuid(string guid)
        {
            // Calls the service's single-folder delete operation. The item, revision,
            // naming-scheme and definition ByGuid deletes wrap the GUID in a list for the batch
            // call instead.
            ALU_EditResultList editResultList = proxyClient.DeleteALU_Folder(vaultApiVersion, SessionID, null, guid);
            CheckEditResultList(editResultList);
        }

        public VaultFolderParameterList GetFolderParameters(string filter = "", VaultRequestOptions options = null)
        {
            _ALU_FolderParameterList folderParameterList = new _ALU_FolderParameterList();
            // The cursor starts empty for the first page. The loop continues only while the reply
            // reports more data and returns a non-empty cursor; either condition alone stops it.
            // Example: pages of 3 and 2 entries, the first with cursor "c1" and MoreDataAvailable
            // true and the second with MoreDataAvailable false, give 5 entries from two requests.
            string cursor = "";
            ALU_GetResult result;
            do
            {
                _ALU_FolderParameterList getFolderParameterList = proxyClient.GetALU_FolderParameters(vaultApiVersion, SessionID, options, filter, cursor, out result);
                CheckGetResult(result);
                folderParameterList.AddRange(getFolderParameterList);
                cursor = result.OutputCursor;
            } while (result.MoreDataAvailable && !string.IsNullOrEmpty(cursor));
            return new VaultFolderParameterList(folderParameterList);
        }

        public VaultFolderList GetFolders(string filter = "", VaultRequestOptions options = null)
        {
            // Same cursor loop as GetFolderParameters; a null options argument is sent as null.
            _ALU_FolderList folderList = new _ALU_FolderList();
            string cursor = "";
            ALU_GetResult result;
            do
            {
                _ALU_FolderList getFolderList = proxyClient.GetALU_Folders(vaultApiVersion, SessionID, options, filter, cursor, out result);
                CheckGetResult(result);
                folderList.AddRange(getFolderList);
                cursor = result.OutputCursor;
            } while (result.MoreDataAvailable && !string.IsNullOrEmpty(cursor));
            return new VaultFolderList(folderList);
        }

        public VaultFolderList GetAllFolders()
        {
            // The first page's list object becomes the result, and later pages are appended to it.
            _ALU_FolderList folderList = null;

            // Asks the service to leave out ACL entries and to include child objects; no filter is
            // sent.
            VaultRequestOptions options = new VaultRequestOptions(VaultRequestOption.ExcludeACLEntries, VaultRequestOption.IncludeAllChildObjects);

            ALU_GetResult result;
            _ALU_FolderList getFolderList = proxyClient.GetALU_Folders(vaultApiVersion, SessionID, options, string.Empty, string.Empty, out result);
            CheckGetResult(result);
            folderList = getFolderList;
            while (result.MoreDataAvailable && !string.IsNullOrEmpty(result.OutputCursor))
            {
                // result.OutputCursor is read as an argument before the call assigns the new
                // result through out, so each request uses the cursor from the previous reply.
                getFolderList = proxyClient.GetALU_Folders(vaultApiVersion, SessionID, options, string.Empty, result.OutputCursor, out result);
                CheckGetResult(result);
                folderList.AddRange(getFolderList);
            }
            return new VaultFolderList(folderList);
        }

        public VaultFolder GetFolderByGuid(string guid, VaultRequestOptions options = null)
        {
            // Exactly one match returns the folder; zero or several matches give null.
            VaultFolderList folderList = GetFolders(string.Format("GUID = '{0}'", guid), options);
            if (folderList.Count == 1)
                return folderList[0];
            return null;
        }

        public VaultFolderTypeList GetFolderTypes(string filter = "")
        {
            ALU_GetResult result;
            // One request with an empty cursor. MoreDataAvailable is not read, so only the first
            // reply's types are returned; the other single-request getters behave the same way.
            _ALU_FolderTypeList folderTypeList = proxyClient.GetALU_FolderTypes(vaultApiVersion, SessionID, null, filter, "", out result);
            CheckGetResult(result);
            return new VaultFolderTypeList(folderTypeList);
        }

        public VaultFolderType GetFolderTypeByGuid(string guid)
        {
            VaultFolderTypeList folderList = GetFolderTypes(string.Format("GUID = '{0}'", guid));
            if (folderList.Count == 1)
                return folderList[0];
            return null;
        }

        public void MoveFolders(VaultMoveFolderList moveFolderList)
        {
            ALU_EditResultList editResultList = proxyClient.MoveALU_Folders(vaultApiVersion, SessionID, null, moveFolderList.MoveFolderList);
            CheckEditResultList(editResultList);
        }

        public void MoveFolder(VaultMoveFolder moveFolder)
        {
            VaultMoveFolderList moveFolderList = new VaultMoveFolderList();
            moveFolderList.Add(moveFolder);
            MoveFolders(moveFolderList);
        }

        public void UpdateFolders(VaultFolderList folderList)
        {
            ALU_EditResultList editResultList = proxyClient.UpdateALU_Folders(vaultApiVersion, SessionID, null, folderList.FolderList);
            CheckEditResultList(editResultList);
        }

        public void UpdateFolder(VaultFolder folder)
        {
            VaultFolderList folderList = new VaultFolderList();
            folderList.Add(folder);
            UpdateFolders(folderList);
        }

        #endregion

        #region Item Related Methods

        public void AddItems(VaultItemList itemList)
        {
            // Item requests send an empty _StringList as options, while the folder requests send
            // null.
            ALU_EditResultList editResultList = proxyClient.AddALU_Items(vaultApiVersion, SessionID, new _StringList(), itemList.ItemList);
            CheckEditResultList(editResultList);
        }

        public void AddItem(VaultItem item)
        {
            VaultItemList itemList = new VaultItemList();
            itemList.Add(item);
            AddItems(itemList);
        }

        public void DeleteItems(List<string> guids)
        {
            ALU_EditResultList editResultList = proxyClient.DeleteALU_Items(vaultApiVersion, SessionID, new _StringList(), new StringList(guids));
            CheckEditResultList(editResultList);
        }

        public void DeleteItemByGuid(string guid)
        {
            // Wraps the GUID in a one-element list for the batch delete, so its failure rules are
            // those of DeleteItems.
            DeleteItems(new List<string>() { guid });
        }

        public int GetItemCount(string filter = "")
        {
            ALU_GetResult result;
            // Returns the count the service reports for the filter, from one request; the default
            // filter is sent as an empty string.
            int itemCount = proxyClient.GetALU_ItemCount(vaultApiVersion, SessionID, new _StringList(), filter, out result);
            CheckGetResult(result);
            return itemCount;
        }

        public VaultItemList GetItems(string filter = "", VaultRequestOptions options = null)
        {
            _ALU_ItemList itemList = new _ALU_ItemList();
            string cursor = "";
            ALU_GetResult result;
            do
            {
                _ALU_ItemList getItemList = proxyClient.GetALU_Items(vaultApiVersion, SessionID, options, filter, cursor, out result);
                CheckGetResult(result);
                itemList.AddRange(getItemList);
                cursor = result.OutputCursor;
            } while (result.MoreDataAvailable && !string.IsNullOrEmpty(cursor));
            return new VaultItemList(itemList);
        }

        public VaultItem GetItemByGuid(string guid, VaultRequestOptions options = null)
        {
            VaultItemList itemList = GetItems(string.Format("GUID = '{0}'", guid), options);
            if (itemList.Count == 1)
                return itemList[0];
            return null;
        }

        /// <summary>
        /// The filter has no default here, unlike GetItems; paging is the same cursor loop.
        /// </summary>
        public VaultItemInfoList GetItemsInfo(string filter, VaultRequestOptions options = null)
        {
            _ALU_ItemInfoList itemList = new _ALU_ItemInfoList();
            string cursor = "";
            ALU_GetResult result;
            do
            {
                _ALU_ItemInfoList getItemList = proxyClient.GetALU_ItemsInfo(vaultApiVersion, SessionID, options, filter, cursor, out result);
                CheckGetResult(result);
                itemList.AddRange(getItemList);
                cursor = result.OutputCursor;
            } while (result.MoreDataAvailable && !string.IsNullOrEmpty(cursor));
            return new VaultItemInfoList(itemList);
        }

        public void MoveItems(VaultMoveItemList moveItemList)
        {
            ALU_EditResultList editResultList = proxyClient.MoveALU_Items(vaultApiVersion, SessionID, new _StringList(), moveItemList.MoveItemList);
            CheckEditResultList(editResultList);
        }

        public void MoveItem(VaultMoveItem moveItem)
        {
            VaultMoveItemList moveItemList = new VaultMoveItemList();
            moveItemList.Add(moveItem);
            MoveItems(moveItemList);
        }

        public void UpdateItems(VaultItemList itemList)
        {
            ALU_EditResultList editResultList = proxyClient.UpdateALU_Items(vaultApiVersion, SessionID, new _StringList(), itemList.ItemList);
            CheckEditResultList(editResultList);
        }

        public void UpdateItem(VaultItem item)
        {
            VaultItemList itemList = new VaultItemList();
            itemList.Add(item);
            UpdateItems(itemList);
        }
        #endregion

        #region Item Revision Related Methods

        public void AddItemRevisions(VaultItemRevisionList itemRevisionList)
        {
            ALU_EditResultList editResultList = proxyClient.AddALU_ItemRevisions(vaultApiVersion, SessionID, null, itemRevisionList.ItemRevisionList);
            CheckEditResultList(editResultList);
        }

        public void AddItemRevision(VaultItemRevision itemRevision)
        {
            VaultItemRevisionList itemRevisionList = new VaultItemRevisionList();
            itemRevisionList.Add(itemRevision);
            AddItemRevisions(itemRevisionList);
        }

        public void DeleteItemRevisions(List<string> guids)
        {
            ALU_EditResultList editResultList = proxyClient.DeleteALU_ItemRevisions(vaultApiVersion, SessionID, new _StringList(), new StringList(guids));
            CheckEditResultList(editResultList);
        }

        public void DeleteItemRevisionByGuid(string guid)
        {
            DeleteItemRevisions(new List<string>() { guid });
        }

        public int GetItemRevisionCount(string filter = "")
        {
            ALU_GetResult result;
            int itemRevisionCount = proxyClient.GetALU_ItemRevisionCount(vaultApiVersion, SessionID, new _StringList(), filter, out result);
            CheckGetResult(result);
            return itemRevisionCount;
        }

        /// <summary>
        /// Returns the service reply unchecked, so the caller has to inspect Success on the list
        /// and on each entry.
        /// </summary>
        public ALU_URLResultList GetItemRevisionDownloadUrls2(List<string> revisionGuids)
        {
            _StringList itemRevisionGuidList = new _StringList();
            itemRevisionGuidList.AddRange(revisionGuids);
            return proxyClient.GetALU_ItemRevisionDownloadURLs(vaultApiVersion, SessionID, null, itemRevisionGuidList);
        }

        public List<string> GetItemRevisionDownloadUrls(List<string> revisionGuids)
        {
            // Reuses the unchecked request and applies the rules of GetImageDownloadUrls: an empty
            // or failed list throws, and so does any failed entry.
            ALU_URLResultList urlResultList = this.GetItemRevisionDownloadUrls2(revisionGuids);

            if (urlResultList.Success == false || urlResultList.Results.Count == 0)
                throw new ApplicationException(urlResultList.Message);

            List<string> URLs = new List<string>();
            foreach (ALU_URLResult result in urlResultList.Results)
            {
                if (result.Success == false)
                    throw new ApplicationException(result.Message);
                URLs.Add(result.URL);
            }
            return URLs;
        }

        public string GetItemRevisionDownloadUrl(string itemRevisionGuid)
        {
            _StringList guids = new _StringList();
            guids.Add(itemRevisionGuid);
            // Asks for one GUID with an empty StringList as options. Only the list's Success and
            // count are checked; the first entry's own Success is not read, and its URL is
            // returned as it is.
            ALU_URLResultList urlResultList = proxyClient.GetALU_ItemRevisionDownloadURLs(vaultApiVersion, SessionID, new StringList(), guids);

            if (urlResultList.Success == false || urlResultList.Results.Count == 0)
                throw new Exception(urlResultList.Message);

            return urlResultList.Results[0].URL;
        }


        public VaultItemRevisionParameterList GetItemRevisionParameters(string filter = "", VaultRequestOptions options = null)
        {
            _ALU_ItemRevisionParameterList itemRevisionParameterList = new _ALU_ItemRevisionParameterList();
            string cursor = "";
            ALU_GetResult result;
            do
            {
                _ALU_ItemRevisionParameterList getList = proxyClient.GetALU_ItemRevisionParameters(vaultApiVersion, SessionID, options, filter, cursor, out result);
                CheckGetResult(result);
                itemRevisionParameterList.AddRange(getList);
                cursor = result.OutputCursor;
            } while (result.MoreDataAvailable && !string.IsNullOrEmpty(cursor));
            return new VaultItemRevisionParameterList(itemRevisionParameterList);
        }

        public VaultItemRevisionList GetItemRevisions(string filter = "", VaultRequestOptions options = null)
        {
            _ALU_ItemRevisionList itemRevisionList = new _ALU_ItemRevisionList();
            string cursor = "";
            ALU_GetResult result;
            do
            {
                _ALU_ItemRevisionList getItemRevisionList = proxyClient.GetALU_ItemRevisions(vaultApiVersion, SessionID, options, filter, cursor, out result);
                CheckGetResult(result);
                itemRevisionList.AddRange(getItemRevisionList);
                cursor = result.OutputCursor;
            } while (result.MoreDataAvailable && !string.IsNullOrEmpty(cursor));
            return new VaultItemRevisionList(itemRevisionList);
        }

        public VaultItemRevision GetItemRevisionByGuid(string guid, VaultRequestOptions options = null)
        {
            VaultItemRevisionList itemRevisionList = GetItemRevisions(string.Format("GUID = '{0}'", guid), options);
            if (itemRevisionList.Count == 1)
                return itemRevisionList[0];
            return null;
        }

        public void UpdateItemRevisions(VaultItemRevisionList itemRevisionList)
        {
            ALU_EditResultList editResultList = proxyClient.UpdateALU_ItemRevisions(vaultApiVersion, SessionID, new _StringList(), itemRevisionList.ItemRevisionList);
            CheckEditResultList(editResultList);
        }

        public void UpdateItemRevision(VaultItemRevision itemRevision)
        {
            VaultItemRevisionList itemRevisionList = new VaultItemRevisionList();
            itemRevisionList.Add(itemRevision);
            UpdateItemRevisions(itemRevisionList);
        }

        public _ALU_DataFolderList GetDataFolders(string revisionGUID = "", string filter = "", VaultRequestOptions options = null)
        {
            // The initial ALU_GetResult is replaced through out. One request with an empty cursor;
            // revisionGUID goes last, after the cursor, and the empty defaults are sent as they
            // are.
            ALU_GetResult result = new ALU_GetResult();
            _ALU_DataFolderList dataFolders = proxyClient.GetALU_DataFolders(vaultApiVersion, SessionID, options, filter, string.Empty, revisionGUID, out result);
            CheckGetResult(result);
            return dataFolders;
        }

        #endregion

        #region Item Links
        public void AddItemLinks(VaultItemLinkList itemLinks)
        {
            ALU_EditResultList editResultList = proxyClient.AddALU_ItemLinks(vaultApiVersion, SessionID, null, itemLinks.ItemLinkList);
            CheckEditResultList(editResultList);
        }

        public void DeleteItemLinks(List<string> guids)
        {
            ALU_EditResultList editResultList = proxyClient.DeleteALU_ItemLinks(vaultApiVersion, SessionID, null, new StringList(guids));
            CheckEditResultList(editResultList);
        }

        public VaultItemLinkParameterList GetItemLinkParameters(string filter, VaultRequestOptions options = null)
        {
            ALU_GetResult result;
            // One request with an empty cursor; later pages are not requested.
            _ALU_ItemLinkParameterList itemLinkParameterList = proxyClient.GetALU_ItemLinkParameters(vaultApiVersion, SessionID, options, filter, "", out result);
            CheckGetResult(result);
            return new VaultItemLinkParameterList(itemLinkParameterList);
        }

        public VaultItemLinkList GetItemLinks(string filter, VaultRequestOptions options = null)
        {
            _ALU_ItemLinkList itemLinkList = new _ALU_ItemLinkList();
            string cursor = "";
            ALU_GetResult result;
            do
            {
                _ALU_ItemLinkList getItemLinkList = proxyClient.GetALU_ItemLinks(vaultApiVersion, SessionID, options, filter, cursor, out result);
                CheckGetResult(result);
                itemLinkList.AddRange(getItemLinkList);
                cursor = result.OutputCursor;
            } while (result.MoreDataAvailable && !string.IsNullOrEmpty(cursor));
            return new VaultItemLinkList(itemLinkList);
        }

        public void UpdateItemLinks(VaultItemLinkList itemLinks)
        {
            ALU_EditResultList editResultList = proxyClient.UpdateALU_ItemLinks(vaultApiVersion, SessionID, null, itemLinks.ItemLinkList);
            CheckEditResultList(editResultList);
        }

        public VaultItemRevisionLinkParameterList GetItemRevisionLinkParameters(string filter, VaultRequestOptions options = null)
        {
            _ALU_ItemRevisionLinkParameterList itemRevisionLinkParameterList = new _ALU_ItemRevisionLinkParameterList();
            string cursor = "";
            ALU_GetResult result;
            do
            {
                _ALU_ItemRevisionLinkParameterList getItemRevisionLinkParameterList = proxyClient.GetALU_ItemRevisionLinkParameters(vaultApiVersion, SessionID, options, filter, cursor, out result);
                CheckGetResult(result);
                itemRevisionLinkParameterList.AddRange(getItemRevisionLinkParameterList);
                cursor = result.OutputCursor;
            } while (result.MoreDataAvailable && !string.IsNullOrEmpty(cursor));
            return new VaultItemRevisionLinkParameterList(itemRevisionLinkParameterList);
        }

        public VaultItemRevisionLinkList GetItemRevisionLinks(string filter, VaultRequestOptions options = null)
        {
            _ALU_ItemRevisionLinkList itemRevisionLinkList = new _ALU_ItemRevisionLinkList();
            string cursor = "";
            ALU_GetResult result;
            do
            {
                _ALU_ItemRevisionLinkList getItemRevisionLinkList = proxyClient.GetALU_ItemRevisionLinks(vaultApiVersion, SessionID, options, filter, cursor, out result);
                CheckGetResult(result);
                itemRevisionLinkList.AddRange(getItemRevisionLinkList);
                cursor = result.OutputCursor;
            } while (result.MoreDataAvailable && !string.IsNullOrEmpty(cursor));
            return new VaultItemRevisionLinkList(itemRevisionLinkList);
        }

        public int GetItemRevisionLinksCount(string filter)
        {
            ALU_GetResult result;
            // Returns the count reported for the filter, from a single request with null options.
            int itemRevisionLinksCount = proxyClient.GetALU_ItemRevisionLinksCount(vaultApiVersion, SessionID, null, filter, out result);
            CheckGetResult(result);
            return itemRevisionLinksCount;
        }

        public void AddItemRevisionLinks(VaultItemRevisionLinkList itemRevisionLinks)
        {
            ALU_EditResultList editResultList = proxyClient.AddALU_ItemRevisionLinks(vaultApiVersion, SessionID, null, itemRevisionLinks.ItemRevisionLinkList);
            CheckEditResultList(editResultList);
        }
        #endregion

        #region Revision Namming Related Methods
        public void AddRevisionNamingSchemes(VaultRevisionNamingSchemeList namingSchemes)
        {
            ALU_EditResultList editResultList = proxyClient.AddALU_RevisionNamingSchemes(vaultApiVersion, SessionID, null, namingSchemes.RevisionNamingSchemeList);
            CheckEditResultList(editResultList);
        }

        public void AddRevisionNamingScheme(VaultRevisionNamingScheme namingScheme)
        {
            VaultRevisionNamingSchemeList namingSchemeList = new VaultRevisionNamingSchemeList();
            namingSchemeList.Add(namingScheme);

            AddRevisionNamingSchemes(namingSchemeList);
        }

        public void DeleteRevisionNamingSchemes(List<string> guids)
        {
            ALU_EditResultList editResultList = proxyClient.DeleteALU_RevisionNamingSchemes(vaultApiVersion, SessionID, null, new StringList(guids));
            CheckEditResultList(editResultList);
        }

        public void DeleteRevisionNamingSchemeByGuid(string guid)
        {
            DeleteRevisionNamingSchemes(new List<string>() { guid });
        }

        public VaultRevisionNamingSchemeList GetRevisionNamingSchemes(string filter = "", VaultRequestOptions options = null)
        {
            ALU_GetResult result;
            _ALU_RevisionNamingSchemeList namingSchemeList = proxyClient.GetALU_RevisionNamingSchemes(vaultApiVersion, SessionID, options, filter, "", out result);
            CheckGetResult(result);
            return new VaultRevisionNamingSchemeList(namingSchemeList);
        }

        public VaultRevisionNamingScheme GetRevisionNamingSchemeByGuid(string guid, VaultRequestOptions options = null)
        {
            // Returns the first scheme whenever there is any match; unlike most ByGuid lookups it
            // does not require exactly one.
            VaultRevisionNamingSchemeList namingSchemeList = GetRevisionNamingSchemes(string.Format("GUID = '{0}'", guid), options);
            if (namingSchemeList.Count == 0)
                return null;
            return namingSchemeList[0];
        }

        public void UpdateRevisionNamingSchemes(VaultRevisionNamingSchemeList namingSchemes)
        {
            ALU_EditResultList editResultList = proxyClient.UpdateALU_RevisionNamingSchemes(vaultApiVersion, SessionID, null, namingSchemes.RevisionNamingSchemeList);
            CheckEditResultList(editResultList);
        }

        public void UpdateRevisionNamingScheme(VaultRevisionNamingScheme namingScheme)
        {
            VaultRevisionNamingSchemeList namingSchenmeList = new VaultRevisionNamingSchemeList();
            namingSchenmeList.Add(namingScheme);
            UpdateRevisionNamingSchemes(namingSchenmeList);
        }

        public VaultRevisionNameLevelList GetRevisionNameLevels(string filter = "", VaultRequestOptions options = null)
        {
            ALU_GetResult result;
            _ALU_RevisionNameLevelList nameLevels = proxyClient.GetALU_RevisionNameLevels(vaultApiVersion, SessionID, options, filter, "", out result);
            CheckGetResult(result);
            return new VaultRevisionNameLevelList(nameLevels);
        }
        #endregion Revision Namming Related Methods

        #region Life Cycle Definition Methods
        public void AddLifeCycleDefinitions(VaultLifeCycleDefinitionList lifeCycleDefinitionList)
        {
            ALU_EditResultList editResultList = proxyClient.AddALU_LifeCycleDefinitions(vaultApiVersion, SessionID, null, lifeCycleDefinitionList.LifeCycleDefinitionList);
            CheckEditResultList(editResultList);
        }

        public void AddLifeCycleDefinition(VaultLifeCycleDefinition lifeCycleDefinition)
        {
            VaultLifeCycleDefinitionList lifeCycleDefinitionList = new VaultLifeCycleDefinitionList();
            lifeCycleDefinitionList.Add(lifeCycleDefinition);
            AddLifeCycleDefinitions(lifeCycleDefinitionList);
        }

        public void UpdateLifeCycleDefinitions(VaultLifeCycleDefinitionList lifeCycleDefinitionList)
        {
            ALU_EditResultList editResultList = proxyClient.UpdateALU_LifeCycleDefinitions(vaultApiVersion, SessionID, null, lifeCycleDefinitionList.LifeCycleDefinitionList);
            CheckEditResultList(editResultList);
        }

        public void UpdateLifeCycleDefinition(VaultLifeCycleDefinition lifeCycleDefinition)
        {
            VaultLifeCycleDefinitionList lifeCycleDefinitionList = new VaultLifeCycleDefinitionList();
            lifeCycleDefinitionList.Add(lifeCycleDefinition);
            UpdateLifeCycleDefinitions(lifeCycleDefinitionList);
        }

        public void DeleteLifeCycleDefinitions(List<string> guids)
        {
            ALU_EditResultList editResultList = proxyClient.DeleteALU_LifeCycleDefinitions(vaultApiVersion, SessionID, null, new StringList(guids));
            CheckEditResultList(editResultList);
        }

        public void DeleteLifeCycleDefinitionByGuid(string guid)
        {
            DeleteLifeCycleDefinitions(new List<string>() { guid });
        }

        public VaultLifeCycleDefinitionList GetLifeCycleDefinitions(string filter, VaultRequestOptions options = null)
        {
            ALU_GetResult result;
            // One request with an empty cursor, so only the first reply's definitions are
            // returned.
            _ALU_LifeCycleDefinitionList lifeCycleDefinitionList = proxyClient.GetALU_LifeCycleDefinitions(vaultApiVersion, SessionID, options, filter, "", out result);
            CheckGetResult(result);
            return new VaultLifeCycleDefinitionList(lifeCycleDefinitionList);
        }

        public VaultLifeCycleDefinition GetLifeCycleDefinitionByGuid(string guid, VaultRequestOptions options = null)
        {
            VaultLifeCycleDefinitionList lifeCycleDefinitionList = GetLifeCycleDefinitions(string.Format("GUID = '{0}'", guid), options);
            if (lifeCycleDefinitionList.Count == 1)
                return lifeCycleDefinitionList[0];
            return null;

        }

        public VaultLifeCycleStageList GetLifeCycleStages(string filter, VaultRequestOptions options = null)
        {
            ALU_GetResult result;
            _ALU_LifeCycleStageList lifeCycleStageList = proxyClient.GetALU_LifeCycleStages(vaultApiVersion, SessionID, options, filter, "", out result);
            CheckGetResult(result);
            return new VaultLifeCycleStageList(lifeCycleStageList);
        }

        public VaultLifeCycleStateList GetLifeCycleStates(string filter, VaultRequestOptions options = null)
        {
            ALU_GetResult result;
            _ALU_LifeCycleStateList lifeCycleStateList = proxyClient.GetALU_LifeCycleStates(vaultApiVersion, SessionID, options, filter, "", out result);
            CheckGetResult(result);
            return new VaultLifeCycleStateList(lifeCycleStateList);
        }

        public VaultLifeCycleState GetLifeCycleStateByGuid(string guid, VaultRequestOptions options = null)
        {
            VaultLifeCycleStateList lifeCycleStateList = GetLifeCycleStates(string.Format("GUID = '{0}'", guid), options);
            if (lifeCycleStateList.Count == 1)
                return lifeCycleStateList[0];
            return null;
        }

        public VaultLifeCycleStateTransitionList GetLifeCycleStateTransitions(string filter, VaultRequestOptions options = null)
        {
            ALU_GetResult result;
            _ALU_LifeCycleStateTransitionList lifeCycleStateTransitionList = proxyClient.GetALU_LifeCycleStateTransitions(vaultApiVersion, SessionID, options, filter, "", out result);
            CheckGetResult(result);
            return new VaultLifeCycleStateTransitionList(lifeCycleStateTransitionList);
        }

        public VaultLifeCycleStateChangeList GetLifeCycleStateChanges(string filter, VaultRequestOptions options = null)
        {
            // Same cursor loop as GetItems, gathering every page of state changes for the filter.
            _ALU_LifeCycleStateChangeList lifeCycleStateChangeList = new _ALU_LifeCycleStateChangeList();
            string cursor = "";
            ALU_GetResult result;
            do
            {
                _ALU_LifeCycleStateChangeList getLifeCycleStateChangeList = proxyClient.GetALU_LifeCycleStateChanges(vaultApiVersion, SessionID, options, filter, cursor, out result);
                CheckGetResult(result);
                lifeCycleStateChangeList.AddRange(getLifeCycleStateChangeList);
                cursor = result.OutputCursor;
            } while (result.MoreDataAvailable && !string.IsNullOrEmpty(cursor));
            return new VaultLifeCycleStateChangeList(lifeCycleStateChangeList);
        }

        public void AddLifeCycleStateChanges(VaultLifeCycleStateChangeList lifeCycleStateChangeList)
        {
            ALU_EditResultList editResultList = proxyClient.AddALU_LifeCycleStateChanges(vaultApiVersion, SessionID, null, lifeCycleStateChangeList.LifeCycleStateChangeList);
            CheckEditResultList(editResultList);
        }

        public void AddLifeCycleStateChange(VaultLifeCycleStateChange lifeCycleStateChange)
        {
            VaultLifeCycleStateChangeList lifeCycleStateChangeList = new VaultLifeCycleStateChangeList();
            lifeCycleStateChangeList.Add(lifeCycleStateChange);
            AddLifeCycleStateChanges(lifeCycleStateChangeList);
        }
        #endregion Life Cycle Definition Methods

        #region Content Type Methods
        /// <summary>
        /// Applies the rules of CheckEditResultList inline: the first failed entry's message, else
        /// the batch message, and nothing is thrown when the batch succeeds.
        /// </summary>
        public void AddContentTypes(VaultContentTypeList contentTypes)
        {
            ALU_EditResultList editResultList = proxyClient.AddALU_ContentTypes(vaultApiVersion, SessionID, null, contentTypes.ContentTypeList);
            if (!editResultList.Success)
            {
                foreach (ALU_EditResult editResult in editResultList.Results)
                {
                    if (!editResult.Success)
                        throw new Exception(editResult.Message);
                }
                throw new Exception(editResultList.Message);
            }
        }

        public void AddContentType(VaultContentType contentType)
        {
            VaultContentTypeList contentTypeList = new VaultContentTypeList();
            contentTypeList.Add(contentType);
            this.AddContentTypes(contentTypeList);
        }

        public void DeleteContentTypes(List<string> guids)
        {
            ALU_EditResultList editResultList = proxyClient.DeleteALU_ContentTypes(vaultApiVersion, SessionID, null, new StringList(guids));
            if (!editResultList.Success)
            {
                foreach (ALU_EditResult editResult in editResultList.Results)
                {
                    if (!editResult.Success)
                        throw new Exception(editResult.Message);
                }
                throw new Exception(editResultList.Message);
            }
        }

        public void UpdateContentTypes(VaultContentTypeList contentTypes)
        {
            ALU_EditResultList editResultList = proxyClient.UpdateALU_ContentTypes(vaultApiVersion, SessionID, null, contentTypes.ContentTypeList);
            if (!editResultList.Success)
            {
                foreach (ALU_EditResult editResult in editResultList.Results)
                {
                    if (!editResult.Success)
                        throw new Exception(editResult.Message);
                }
                throw new Exception(editResultList.Message);
            }
        }

        /// <summary>
        /// The default filter is null here rather than an empty string, and it is sent as given.
        /// </summary>
        public VaultContentTypeList GetContentTypes(string filter = null, VaultRequestOptions options = null)
        {
            ALU_GetResult result;
            _ALU_ContentTypeList contentTypeList = proxyClient.GetALU_ContentTypes(vaultApiVersion, SessionID, options, filter, "", out result);
            CheckGetResult(result);
            return new VaultContentTypeList(contentTypeList);
        }

        public VaultContentType GetContentTypeByGuid(string guid, VaultRequestOptions options = null)
        {
            VaultContentTypeList contentTypes = GetContentTypes(string.Format("GUID = '{0}'", guid), null);
            // Exactly one match returns the content type; otherwise the result is null.
            if (contentTypes.Count == 1)
                return contentTypes[0];
            return null;
        }

        #endregion

        #region Operation related
        /// <summary>
        /// Same pattern as GetAllFolders: ACL entries left out, child objects included, no filter,
        /// and later pages appended to the first page's list.
        /// </summary>
        public VaultOperationList GetAllOperations()
        {
            _ALU_OperationList operations = null;

            VaultRequestOptions options = new VaultRequestOptions(new VaultRequestOption[] { VaultRequestOption.ExcludeACLEntries, VaultRequestOption.IncludeAllChildObjects });
            ALU_GetResult result;
            _ALU_OperationList getOperations = proxyClient.GetALU_Operations(vaultApiVersion, SessionID, options, string.Empty, string.Empty, out result);
            CheckGetResult(result);
            operations = getOperations;
            while (result.MoreDataAvailable && !string.IsNullOrEmpty(result.OutputCursor))
            {
                getOperations = proxyClient.GetALU_Operations(vaultApiVersion, SessionID, options, string.Empty, result.OutputCursor, out result);
                CheckGetResult(result);
                operations.AddRange(getOperations);
            }
            return new VaultOperationList(operations);
        }
        #endregion

        #region Vault related methods
        /// <summary>
        /// Requests the vault record with the current SessionID on every call; only the VaultInfo
        /// property caches. A null record throws a fixed message before Success is read, and a
        /// failed reply throws the server message.
        /// </summary>
        public VaultInfo GetVaultInfo()
        {
            ALU_Result result;
            ALU_Vault getVaultinfo = proxyClient.GetALU_VaultRecord(vaultApiVersion, SessionID, out result);
            if (getVaultinfo == null)
                throw new ApplicationException("Failed to receive response from Vault");
            if (!result.Success)
                throw new ApplicationException(result.Message);
            return new VaultInfo(getVaultinfo);
        }

        public void UpdateVaultInfo(VaultInfo vaultInfo)
        {
            // The record sent is the Vault object inside the given VaultInfo. A failure throws and
            // keeps the cached VaultInfo, so only a successful update makes the next read fetch
            // the record again.
            ALU_Result result = proxyClient.UpdateALU_VaultRecord(vaultApiVersion, SessionID, vaultInfo.Vault);
            if (!result.Success)
                throw new ApplicationException(result.Message);
            //refresh VaultInfo when update is successful
            this.vaultInfo = new Lazy<VaultInfo>(() => { return this.GetVaultInfo(); });
        }
        #endregion Vault related methods

        #region Component related methods
        public VaultComponentList GetComponents(string filter)
        {
            _ALU_ComponentList componentList = new _ALU_ComponentList();
            string cursor = "";
            ALU_GetResult result;
            do
            {
                // Options are always null here, and the filter has no default; paging is the same
                // cursor loop as GetItems.
                _ALU_ComponentList getComponentList = proxyClient.GetALU_Components(vaultApiVersion, SessionID, null, filter, cursor, out result);
                CheckGetResult(result);
                componentList.AddRange(getComponentList);
                cursor = result.OutputCursor;
            } while (result.MoreDataAvailable && !string.IsNullOrEmpty(cursor));
            return new VaultComponentList(componentList);
        }

        public List<VaultEditResult> UpdateIndexes(List<IndexUpdateObject> objectList)
        {
            // Collects each object's IndexObject in input order into one request with the option
            // IncludeSystemFolders=True. Neither the batch Success nor the entries raise an
            // exception; each entry is wrapped in a VaultEditResult in Results order, so the
            // caller must inspect them.
            _ALU_IndexUpdateObjectList guidList = new _ALU_IndexUpdateObjectList();
            objectList.ForEach(o => guidList.Add(o.IndexObject));
            _StringList options = new _StringList();
            options.Add("IncludeSystemFolders=True");
            ALU_EditResultList resultList = proxyClient.UpdateALU_InternalIndexes(vaultApiVersion, SessionID, options, guidList);
            List<VaultEditResult> result = new List<VaultEditResult>();
            resultList.Results.ForEach(r => result.Add(new VaultEditResult(r)));
            return result;
        }
        #endregion Component related methods

        #region Executing Vault Scripts
        private string GetExecuteScriptUrl
        {
            get
            {
                //We are goint from: 
                //https://vault:443/Services/?api=2.0&cls=JSONRPC&Service=VaultDB&partner=Desktop&sessionid=......
                //To: https://vault:443/Services/ExecuteScript

                String urlExecuteScript = serviceURL.ToString();
                // An address without a query is taken as it is.
                if (serviceURL.Query != "")
                {
                    urlExecuteScript = serviceURL.ToString().Replace(serviceURL.Query, "");
                }

                if (!urlExecuteScript.EndsWith("/"))
                {
                    urlExecuteScript += "/";
                }

                urlExecuteScript += "ExecuteScript";
                return urlExecuteScript;
            }
        }

        private string GetExecuteScriptAsyncUrl
        {
            get
            {
                //We are goint from: 
                //https://vault:443/Services/?api=2.0&cls=JSONRPC&Service=VaultDB&partner=Desktop&sessionid=......
                //To: https://vault:443/Services/ExecuteScriptAsync

                Uri urlServices = serviceURL;
                if (serviceURL.Query != "")
                {
                    // The query is stripped from a copy; the serviceURL field keeps it.
                    urlServices = new Uri(serviceURL.ToString().Replace(serviceURL.Query, ""));
                }

                return new Uri(urlServices, "ExecuteScriptAsync").ToString();
            }
        }

        /// <summary>
        /// Prepare has to run with the current SessionID before Upload; the upload goes to the
        /// synchronous address, and its result is returned as it is.
        /// </summary>
        public Melnotro.Sdk.DxpAppServer.ScriptExecuteResult ExecuteScript(VaultScript script)
        {
            script.Prepare(SessionID);
            return script.Upload(GetExecuteScriptUrl);
        }


        public Melnotro.Sdk.DxpAppServer.ScriptExecuteResult ExecuteScriptAsync(VaultScript script)
        {
            script.Prepare(SessionID);
            // Besides the Prepare call, the session id is added to the async address as a
            // SessionID query parameter.
            return script.Upload(GetExecuteScriptAsyncUrl + "?SessionID=" + SessionID);
        }

        public ALU_AsyncScriptTask GetAsyncScriptTask(string taskGuid)
        {
            // Returns the task record unchecked; IsAsyncScriptTaskSucceeded interprets its
            // ScriptResult.
            return proxyClient.GetALU_AsyncScriptTask(vaultApiVersion, SessionID, taskGuid);
        }

        /// <summary>
        /// Determines if an ALU_AsyncScriptTask is succeeded or not. If not, sets the errorMessage
        /// </summary>
        /// <param name="task">ALU_AsyncScriptTask to be examined</param>
        /// <param name="errorMessage">If the task failed, returns the error message, otherwise empty string</param>
        /// <returns>true if the task is succeeded, otherwise false</returns>
        public Boolean IsAsyncScriptTaskSucceeded(ALU_AsyncScriptTask task, out string errorMessage)
        {
            // The task's ScriptResult text is written to a memory stream, so ScriptExecuteResult
            // can parse it through its stream reader.
            ScriptExecuteResult scriptExecuteResult = new ScriptExecuteResult();
            MemoryStream memoryStream = new MemoryStream();
            StreamWriter sw = new StreamWriter(memoryStream);
            sw.Write(task.ScriptResult);
            // Flush moves the buffered text into the stream, and resetting Position to 0 lets the
            // reader start at the beginning; without either step the reader would find no data.
            // StreamWriter(Stream) writes UTF-8 without a byte-order mark.
            sw.Flush();
            memoryStream.Position = 0;
            scriptExecuteResult.ReadFromStream(memoryStream);

            return scriptExecuteResult.IsSucceeded(out errorMessage);
        }
        #endregion

        public ALU_SearchResult ALU_SearchVault(string query, ALU_SearchScope searchScope)
        {
            // Sends an empty options list and returns the search reply unchecked.
            ALU_SearchResult result = proxyClient.ALU_SearchVault(vaultApiVersion, SessionID, new _StringList(), query, searchScope);
            return result;
        }


        /// <summary>
        /// Returns the raw service list rather than a wrapper type.
        /// </summary>
        public _ALU_TagList GetTags(string filter = "", VaultRequestOptions options = null)
        {
            ALU_GetResult result;
            string cursor = string.Empty;
            _ALU_TagList tags = new _ALU_TagList();
            do
            {
                // The same cursor loop as GetItems: every page is fetched with the same filter.
                _ALU_TagList getTags = proxyClient.GetALU_Tags(vaultApiVersion, SessionID, options, filter, cursor, out result);
                CheckGetResult(result);
                tags.AddRange(getTags);
                cursor = result.OutputCursor;
            } while (result.MoreDataAvailable && !string.IsNullOrEmpty(cursor));
            return tags;
        }
    }
}
#pragma warning restore 1591
