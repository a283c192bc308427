/*
 * Wraps a SOAP part-catalog service behind one client object. The constructor builds a single
 * BasicHttpBinding proxy for the given URL, and the public methods forward to one proxy operation
 * each, passing the fixed API version string and, in all but SearchByKeyword, the stored
 * SessionID. Write methods (Add, Update, Delete, Clear, Upsert) send the wrapped entity lists and
 * pass the returned ALU_EditResultList to CheckEditResultList, which turns a failure into an
 * exception. Read methods walk the service's pages with an output cursor, check each page through
 * CheckGetResult, concatenate the pages and rewrap the combined list. The proxy is shared by all
 * calls on the instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Melnotro.Sdk.DxpAppServer.PartCatalog;
using Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy;

namespace Melnotro.Sdk.DxpAppServer
{
    /// <summary>
    /// Holds per-session state only in SessionID and the proxy, so one instance serves one session
    /// unless SessionID is reassigned by the caller.
    /// </summary>
    public class PartCatalogClient
    {
        #region PUBLIC - Properties
        /// <summary>
        /// Read at each call rather than stored in the proxy, so assigning a new value switches the
        /// session for every later request on the same instance.
        /// </summary>
        public string SessionID { get; set; }
        /// <summary>
        /// Set by the constructor from its argument; the proxy's endpoint is built from that
        /// argument directly, so assigning this property later does not redirect any call.
        /// </summary>
        public string ServiceUrl { get; set; }
        #endregion

        #region Constants
        /// <summary>
        /// Sent as the first argument of every proxy call in this class, including SearchByKeyword
        /// and UpsertSupplierInformation.
        /// </summary>
        private const string APIVersion = "2.0";
        public const string SkipImmediatePriceUpdateOption = "SkipImmediatePriceUpdate";
        #endregion

        #region Private Properties
        /// <summary>
        /// Created once in the constructor and never replaced, so the binding limits, security mode
        /// and endpoint behavior chosen there hold for the whole lifetime of the instance.
        /// </summary>
        private PartCatalogPortClient proxyClient;
        #endregion

        #region Constructors
        /// <summary>
        /// Builds the binding and proxy eagerly, so a malformed URL fails here through
        /// EndpointAddress rather than at the first service call.
        /// </summary>
        public PartCatalogClient(string serivceUrl, string sessionID)
        {
            ServiceUrl = serivceUrl;
            SessionID = sessionID;
            EndpointAddress address = new EndpointAddress(serivceUrl);
            BasicHttpBinding binding = new BasicHttpBinding();
            // Raises the per-message size cap far above the BasicHttpBinding default of 65536
            // bytes, so a large single page of catalog data can be received instead of being
            // rejected by the channel.
            binding.MaxReceivedMessageSize = 1073741824; // 1 Gb
            // The open, send and receive limits are all raised to twenty minutes so slow catalog
            // operations and large transfers can finish rather than time out at the shorter
            // binding defaults.
            binding.OpenTimeout = TimeSpan.FromMinutes(20); // 20 min
            binding.SendTimeout = TimeSpan.FromMinutes(20); // 20 min
            binding.ReceiveTimeout = TimeSpan.FromMinutes(20); // 20 min
            binding.CloseTimeout = TimeSpan.FromMinutes(5); // 5 min
            // Transport security is switched on only for https URLs; BasicHttpBinding in Transport
            // mode refuses an http address, so an http URL keeps the default of no security.
            if (address.Uri.Scheme == Uri.UriSchemeHttps)
            {
                binding.Security.Mode = BasicHttpSecurityMode.Transport;
            }
            proxyClient = new PartCatalogPortClient(binding, address);
            // The behavior is added before any call opens the channel; endpoint behaviors cannot
            // be changed once the underlying channel factory is open.
            proxyClient.Endpoint.Behaviors.Add(new FaultFormatingBehavior());
        }
        #endregion

        /// <summary>
        /// Turns an edit response into an exception. When the list reports failure, the message of
        /// the first item marked failed is thrown; the list-level message is used only when no item
        /// is marked failed. Example: with results [ok, failed "A", failed "B"] the thrown message
        /// is "A". A successful list returns at once without looking at its items.
        /// </summary>
        private void CheckEditResultList(ALU_EditResultList editResultList)
        {
            if (!editResultList.Success)
            {
                foreach (ALU_EditResult result in editResultList.Results)
                {
                    if (!result.Success)
                    {
                        // A plain Exception, unlike the ApplicationException thrown by
                        // CheckGetResult, so a caller catching ApplicationException will catch
                        // read failures but not edit failures.
                        throw new Exception(result.Message);
                    }
                }
                throw new Exception(editResultList.Message);
            }
        }
        /// <summary>
        /// Validates the out result of a read call. Both a null result and an unsuccessful one
        /// raise ApplicationException, so the paging loops never read OutputCursor or
        /// MoreDataAvailable from a null or failed response.
        /// </summary>
        private void CheckGetResult(ALU_GetResult result)
        {
            if (result == null)
            {
                throw new System.ApplicationException("Failed to receive valid response from Vault");
            } 
            else if (!result.Success)
            {
                throw new System.ApplicationException(result.Message);
            }
        }
    
        #region CATMItems

        /// <summary>
        /// The inner proxy list is passed straight through and the result checked once, so a single
        /// failed item makes the whole method throw; no per-item outcome is returned to the caller.
        /// </summary>
        public void AddMItems(CATMItemList manufacturerItemList)
        {
            ALU_EditResultList editResultList;
            editResultList = proxyClient.AddCAT_MItems(APIVersion, SessionID, null, manufacturerItemList.CatManufacturerItemList);
            CheckEditResultList(editResultList);
        }
        /// <summary>
        /// The caller's GUID strings are wrapped in a StringList for the call; an empty list is
        /// still sent, and its result is checked like any other.
        /// </summary>
        public void DeleteMItems(List<string> guids)
        {
            ALU_EditResultList editResultList;
            editResultList = proxyClient.DeleteCAT_MItems(APIVersion, SessionID, null, new StringList(guids));
            CheckEditResultList(editResultList);
        }
        public void UpdateMItems(CATMItemList manufacturerItemList)
        {
            ALU_EditResultList editResultList;
            editResultList = proxyClient.UpdateCAT_MItems(APIVersion, SessionID, null, manufacturerItemList.CatManufacturerItemList);
            CheckEditResultList(editResultList);
        }
        /// <summary>
        /// Starts with an empty cursor to request the first page, then feeds each response's
        /// OutputCursor back into the next call. A do-while always makes at least one request, even
        /// when the filter matches nothing. Example: pages of 500, 500 and 120 items, the last
        /// reporting MoreDataAvailable false, give one list of 1120 items.
        /// </summary>
        public CATMItemList GetMItems(string filter)
        {
            _CAT_MItemList result = new _CAT_MItemList();
            string outputCursor = "";
            ALU_GetResult vaultResult;
            do
            {
                // vaultResult is an out parameter, so each call assigns it before CheckGetResult
                // inspects it.
                _CAT_MItemList page = proxyClient.GetCAT_MItems(APIVersion, SessionID, null, filter, outputCursor, out vaultResult);
                // Checked before AddRange, so a failed page throws and no partial list reaches the
                // caller.
                CheckGetResult(vaultResult);
                result.AddRange(page);
                outputCursor = vaultResult.OutputCursor;
            }
            while (vaultResult.MoreDataAvailable && !string.IsNullOrEmpty(outputCursor));
            return new CATMItemList(result);
        }
        /// <summary>
        /// Same cursor loop as GetMItems, but the GUID list is wrapped in a new StringList on every
        /// page and sent with the filter, so each page request carries the full GUID set.
        /// </summary>
        public CATMItemList GetFullItem(List<string> guids, string filter)
        {
            _CAT_MItemList result = new _CAT_MItemList();
            string outputCursor = "";
            ALU_GetResult vaultResult;
            do
            {
                _CAT_MItemList page = proxyClient.GETCat_FullItem(APIVersion, SessionID, null, filter, outputCursor, new StringList(guids), out vaultResult);
                CheckGetResult(vaultResult);
                result.AddRange(page);
                outputCursor = vaultResult.OutputCursor;
            }
            while (vaultResult.MoreDataAvailable && !string.IsNullOrEmpty(outputCursor));
            return new CATMItemList(result);
        }
        /// <summary>
        /// Collects detail pages for the given GUIDs in the order the service returns them, using
        /// the same cursor loop and stop rule as GetMItems.
        /// </summary>
        public CATMItemDetailList GetMItemDetails(string filter, List<string> manufacturerItemGuids)
        {
            string outputOptions = "";
            _CAT_MItemDetailList orderedResult = new _CAT_MItemDetailList();
            string outputCursor = "";
            ALU_GetResult vaultResult;
            do
            {
                // Besides the page and the result, the proxy call writes the options string
                // through an out parameter on every page.
                _CAT_MItemDetailList page = proxyClient.GetCAT_MItemDetails(APIVersion, SessionID, null, filter, outputCursor, new StringList(manufacturerItemGuids), out outputOptions, out vaultResult);
                CheckGetResult(vaultResult);
                orderedResult.AddRange(page);
                outputCursor = vaultResult.OutputCursor;
                outputOptions += outputOptions;
            }
            while (vaultResult.MoreDataAvailable && !string.IsNullOrEmpty(outputCursor));
            return new CATMItemDetailList(orderedResult);
        }
        /// <summary>
        /// Pricing details for the given GUIDs, gathered with the same cursor loop; a failed page
        /// throws through CheckGetResult before anything is returned.
        /// </summary>
        public CATPricingDetailList GetPricingDetails(string filter, List<string> manufactrurerItemGuids)
        {
            string outputOptions = "";
            _CAT_PricingDetailList result= new _CAT_PricingDetailList();
            string outputCursor = "";
            ALU_GetResult vaultResult;
            do
            {
                _CAT_PricingDetailList page = proxyClient.GETCAT_PricingDetails(APIVersion, SessionID, null, filter, outputCursor, new StringList(manufactrurerItemGuids), out outputOptions, out vaultResult);
                CheckGetResult(vaultResult);
                result.AddRange(page);
                outputCursor = vaultResult.OutputCursor;
                outputOptions += outputOptions;
            }
            while (vaultResult.MoreDataAvailable && !string.IsNullOrEmpty(outputCursor));
            return new CATPricingDetailList(result);
        }
        #endregion

        #region CATMItemCategory
        /// <summary>
        /// Same pattern as AddMItems: the wrapped category list goes to the service in one call,
        /// and the first failed item's message is thrown.
        /// </summary>
        public void AddMItemCategories(CATMItemCategoryList manufacturerItemCategoryList)
        {
            ALU_EditResultList editResultList;
            editResultList = proxyClient.AddCAT_MItemCategories(APIVersion, SessionID, null, manufacturerItemCategoryList.CatManufacturerItemCategoryList);
            CheckEditResultList(editResultList);
        }
        /// <summary>
        /// Deletes categories by GUID in one call; the strings are wrapped in a StringList, and a
        /// failed deletion throws.
        /// </summary>
        public void DeleteMItemCategories(List<string> guids)
        {
            ALU_EditResultList editResultList;
            editResultList = proxyClient.DeleteCAT_MItemCategories(APIVersion, SessionID, null, new StringList(guids));
            CheckEditResultList(editResultList);
        }
        /// <summary>
        /// Sends the whole category list in one update call and checks its result once.
        /// </summary>
        public void UpdateMItemCategories(CATMItemCategoryList manufacturerItemCategoryList)
        {
            ALU_EditResultList editResultList;
            editResultList = proxyClient.UpdateCAT_MItemCategories(APIVersion, SessionID, null, manufacturerItemCategoryList.CatManufacturerItemCategoryList);
            CheckEditResultList(editResultList);
        }
        /// <summary>
        /// Reads all matching categories page by page with the shared cursor loop until the service
        /// reports no more data or an empty cursor.
        /// </summary>
        public CATMItemCategoryList GetMItemCategories(string filter)
        {
            _CAT_MItemCategoryList result = new _CAT_MItemCategoryList();
            string outputCursor = "";
            ALU_GetResult vaultResult;
            do
            {
                _CAT_MItemCategoryList page = proxyClient.GetCAT_MItemCategories(APIVersion, SessionID, null, filter, outputCursor, out vaultResult);
                CheckGetResult(vaultResult);
                result.AddRange(page);
                outputCursor = vaultResult.OutputCursor;
            }
            while (vaultResult.MoreDataAvailable && !string.IsNullOrEmpty(outputCursor));
            return new CATMItemCategoryList(result);
        }
        #endregion // CATMItemCategory

        #region CATMOrganization
        /// <summary>
        /// Adds organizations in one call; failure is reported through CheckEditResultList.
        /// </summary>
        public void AddMOrganizations(CATMOrganizationList manufacturerOrganizationList)
        {
            ALU_EditResultList editResultList;
            editResultList = proxyClient.AddCAT_MOrganizations(APIVersion, SessionID, null, manufacturerOrganizationList.CatManufacturerOrganizationList);
            CheckEditResultList(editResultList);
        }
        /// <summary>
        /// Deletes organizations by GUID; the list is wrapped in a StringList for the call.
        /// </summary>
        public void DeleteMOrganizations(List<string> guids)
        {
            ALU_EditResultList editResultList;
            editResultList = proxyClient.DeleteCAT_MOrganizations(APIVersion, SessionID, null, new StringList(guids));
            CheckEditResultList(editResultList);
        }
        /// <summary>
        /// One of three UpdateMOranizations overloads, chosen by parameter type; this one takes the
        /// CATMOrganizationList and calls UpdateCAT_MOrganizations.
        /// </summary>
        public void UpdateMOranizations(CATMOrganizationList manufacturerOrganizationList)
        {
            ALU_EditResultList editResultList;
            editResultList = proxyClient.UpdateCAT_MOrganizations(APIVersion, SessionID, null, manufacturerOrganizationList.CatManufacturerOrganizationList);
            CheckEditResultList(editResultList);
        }
        /// <summary>
        /// Pages through organizations matching the filter and returns them as one wrapped list.
        /// </summary>
        public CATMOrganizationList GetMOrganizations(string filter)
        {
            _CAT_MOrganizationList result = new _CAT_MOrganizationList();
            string outputCursor = "";
            ALU_GetResult vaultResult;
            do
            {
                _CAT_MOrganizationList page = proxyClient.GetCAT_MOrganizations(APIVersion, SessionID, null, filter, outputCursor, out vaultResult);
                CheckGetResult(vaultResult);
                result.AddRange(page);
                outputCursor = vaultResult.OutputCursor;
            }
            while (vaultResult.MoreDataAvailable && !string.IsNullOrEmpty(outputCursor));
            return new CATMOrganizationList(result);
        }
        #endregion // CATMOrganization

        #region CATMOrganizationSynonym
        /// <summary>
        /// Adds organization synonyms in a single call and throws on the first failed item.
        /// </summary>
        public void AddCATMOrganizationSynonyms(CATMOrganizationSynonymList manufacturerOrganizationSynonymList)
        {
            ALU_EditResultList editResultList;
            editResultList = proxyClient.AddCAT_MOrganizationSynonyms(APIVersion, SessionID, null, manufacturerOrganizationSynonymList.CatManufacturerOrganizationSynonymList);
            CheckEditResultList(editResultList);
        }
        /// <summary>
        /// Deletes synonyms by GUID, wrapping the strings in a StringList.
        /// </summary>
        public void DeleteCATMOrganizationSynonyms(List<string> guids)
        {
            ALU_EditResultList editResultList;
            editResultList = proxyClient.DeleteCAT_MOrganizationSynonyms(APIVersion, SessionID, null, new StringList(guids));
            CheckEditResultList(editResultList);
        }
        /// <summary>
        /// Updates synonyms as one list; the result is checked once for the whole batch.
        /// </summary>
        public void UpdateCATMOrganizationSynonyms(CATMOrganizationSynonymList manufacturerOrganizationSynonymList)
        {
            ALU_EditResultList editResultList;
            editResultList = proxyClient.UpdateCAT_MOrganizationSynonyms(APIVersion, SessionID, null, manufacturerOrganizationSynonymList.CatManufacturerOrganizationSynonymList);
            CheckEditResultList(editResultList);
        }
        /// <summary>
        /// Reads all matching synonyms page by page with the shared cursor loop.
        /// </summary>
        public CATMOrganizationSynonymList GetMOrganizationSynonyms(string filter)
        {
            _CAT_MOrganizationSynonymList result = new _CAT_MOrganizationSynonymList();
            string outputCursor = "";
            ALU_GetResult vaultResult;
            do
            {
                _CAT_MOrganizationSynonymList page = proxyClient.GetCAT_MOrganizationSynonyms(APIVersion, SessionID, null, filter, outputCursor, out vaultResult);
                CheckGetResult(vaultResult);
                result.AddRange(page);
                outputCursor = vaultResult.OutputCursor;
            }
            while (vaultResult.MoreDataAvailable && !string.IsNullOrEmpty(outputCursor));
            return new CATMOrganizationSynonymList(result);
        }
        #endregion // CATMOrganizationSynonym

        #region CATSItemCategory
        /// <summary>
        /// Adds S item categories from the wrapper's inner list in one call.
        /// </summary>
        public void AddSItemCategories(CATSItemCategoryList supplierItemCategoryList)
        {
            ALU_EditResultList editResultList;
            editResultList = proxyClient.AddCAT_SItemCategories(APIVersion, SessionID, null, supplierItemCategoryList.SupplierItemCategoryList);
            CheckEditResultList(editResultList);
        }
        /// <summary>
        /// Deletes S item categories by GUID in one call.
        /// </summary>
        public void DeleteSItemCategories(List<string> guids)
        {
            ALU_EditResultList editResultList;
            editResultList = proxyClient.DeleteCAT_SItemCategories(APIVersion, SessionID, null, new StringList(guids));
            CheckEditResultList(editResultList);
        }
        /// <summary>
        /// Updates S item categories as one list and throws on failure.
        /// </summary>
        public void UpdateSItemCategories(CATSItemCategoryList supplierItemCategoryList)
        {
            ALU_EditResultList editResultList;
            editResultList = proxyClient.UpdateCAT_SItemCategories(APIVersion, SessionID, null, supplierItemCategoryList.SupplierItemCategoryList);
            CheckEditResultList(editResultList);
        }
        /// <summary>
        /// Reads S item categories page by page, stopping when MoreDataAvailable is false or the
        /// cursor comes back empty.
        /// </summary>
        public CATSItemCategoryList GetSItemCategories(string filter)
        {
            _CAT_SItemCategoryList result = new _CAT_SItemCategoryList();
            string outputCursor = "";
            ALU_GetResult vaultResult;
            do
            {
                _CAT_SItemCategoryList page = proxyClient.GetCAT_SItemCategories(APIVersion, SessionID, null, filter, outputCursor, out vaultResult);
                CheckGetResult(vaultResult);
                result.AddRange(page);
                outputCursor = vaultResult.OutputCursor;
            }
            while (vaultResult.MoreDataAvailable && !string.IsNullOrEmpty(outputCursor));
            return new CATSItemCategoryList(result);
        }
        /// <summary>
        /// The entity is sent by ref to the service. After a successful result the caller's
        /// variable gets a new wrapper over the service's returned value.
        /// </summary>
        public void UpsertSItemCategory(ref CATSItemCategory itemCategory)
        {
            // The inner entity is copied into a local because a property cannot be passed by ref;
            // the service may replace it through that ref. If the check throws, the caller's
            // variable still points to its original wrapper.
            CAT_SItemCategory oreturn = itemCategory.SupplierItemCategory;
            ALU_EditResultList editResultList;
            editResultList = proxyClient.UpsertCAT_SItemCategory(APIVersion, SessionID, null, ref oreturn);
            CheckEditResultList(editResultList);
            itemCategory = new CATSItemCategory(oreturn);
        }
        #endregion //CATSItemCategory

        #region CATSItemHistory
        public void AddSItemHistories(CATSItemHistoryList supplierItemHistoryList)
        {
            ALU_EditResultList editResultList;
            editResultList = proxyClient.AddCAT_SItemHistories(APIVersion, SessionID, null, supplierItemHistoryList.SupplierItemHistoryList);
            CheckEditResultList(editResultList);
        }
        public void DeleteSItemHistories(List<string> guids)
        {
            ALU_EditResultList editResultList;
            editResultList = proxyClient.DeleteCAT_SItemHistories(APIVersion, SessionID, null, new StringList(guids));
            CheckEditResultList(editResultList);
        }
        public void UpdateSItemHistories(CATSItemHistoryList supplierItemHistoryList)
        {
            ALU_EditResultList editResultList;
            editResultList = proxyClient.UpdateCAT_SItemHistories(APIVersion, SessionID, null, supplierItemHistoryList.SupplierItemHistoryList);
            CheckEditResultList(editResultList);
        }
        public CATSItemHistoryList GetSItemHistories(string filter)
        {
            _CAT_SItemHistoryList result = new _CAT_SItemHistoryList();
            string outputCursor = "";
            ALU_GetResult vaultResult;
            do
            {
                _CAT_SItemHistoryList page = proxyClient.GetCAT_SItemHistories(APIVersion, SessionID, null, filter, outputCursor, out vaultResult);
                CheckGetResult(vaultResult);
                result.AddRange(page);
                outputCursor = vaultResult.OutputCursor;
            }
            while (vaultResult.MoreDataAvailable && !string.IsNullOrEmpty(outputCursor));
            return new CATSItemHistoryList(result);
        }
        /// <summary>
        /// Same ref round trip as UpsertSItemCategory: the inner history goes out by ref, and the
        /// caller's variable is replaced only after the check passes.
        /// </summary>
        public void UpsertSItemHistory(ref CATSItemHistory itemHistory)
        {
            // Local copy needed so the proxy's ref parameter has a variable to write back into.
            CAT_SItemHistory oreturn = itemHistory.SupplierItemHistory;
            ALU_EditResultList editResultList;
            editResultList = proxyClient.UpsertCAT_SItemHistory(APIVersion, SessionID, null, ref oreturn);
            CheckEditResultList(editResultList);
            itemHistory = new CATSItemHistory(oreturn);
        }
        #endregion // CATSItemHistory

        #region CATSItemPricing
        /// <summary>
        /// Adds pricings in one call; any failed item makes the whole method throw.
        /// </summary>
        public void AddSItemPricings(CATSItemPricingList supplierItemPricingList)
        {
            ALU_EditResultList editResultList;
            editResultList = proxyClient.AddCAT_SItemPricings(APIVersion, SessionID, null, supplierItemPricingList.SupplierItemPricingList);
            CheckEditResultList(editResultList);
        }
        /// <summary>
        /// Deletes pricings by GUID.
        /// </summary>
        public void DeleteSItemPricings(List<string> guids)
        {
            ALU_EditResultList editResultList;
            editResultList = proxyClient.DeleteCAT_SItemPricings(APIVersion, SessionID, null, new StringList(guids));
            CheckEditResultList(editResultList);
        }
        /// <summary>
        /// Updates pricings as one list with a single result check.
        /// </summary>
        public void UpdateSItemPricings(CATSItemPricingList supplierItemPricingList)
        {
            ALU_EditResultList editResultList;
            editResultList = proxyClient.UpdateCAT_SItemPricings(APIVersion, SessionID, null, supplierItemPricingList.SupplierItemPricingList);
            CheckEditResultList(editResultList);
        }
        /// <summary>
        /// Reads pricings page by page with the shared cursor loop.
        /// </summary>
        public CATSItemPricingList GetSItemPricings(string filter)
        {
            _CAT_SItemPricingList result = new _CAT_SItemPricingList();
            string outputCursor = "";
            ALU_GetResult vaultResult;
            do
            {
                _CAT_SItemPricingList page = proxyClient.GetCAT_SItemPricings(APIVersion, SessionID, null, filter, outputCursor, out vaultResult);
                CheckGetResult(vaultResult);
                result.AddRange(page);
                outputCursor = vaultResult.OutputCursor;
            }
            while (vaultResult.MoreDataAvailable && !string.IsNullOrEmpty(outputCursor));
            return new CATSItemPricingList(result);
        }
        /// <summary>
        /// Upserts one pricing through a ref round trip; the caller's wrapper is replaced with one
        /// over the returned entity only after success.
        /// </summary>
        public void UpsertSItemPricing(ref CATSItemPricing itemPricing)
        {
            CAT_SItemPricing oreturn = itemPricing.SupplierItemPricing;
            ALU_EditResultList editResultList;
            editResultList = proxyClient.UpsertCAT_SItemPricing(APIVersion, SessionID, null, ref oreturn);
            CheckEditResultList(editResultList);
            itemPricing = new CATSItemPricing(oreturn);
        }
        #endregion // CATSItemPricing

        #region CATSItem
        /// <summary>
        /// Adds S items from the wrapper's inner list in a single call.
        /// </summary>
        public void AddSItems(CATSItemList supplierItemList)
        {
            ALU_EditResultList editResultList;
            editResultList = proxyClient.AddCAT_SItems(APIVersion, SessionID, null, supplierItemList.SupplierItemList);
            CheckEditResultList(editResultList);
        }
        /// <summary>
        /// Deletes S items by GUID, wrapped in a StringList.
        /// </summary>
        public void DeleteSItems(List<string> guids)
        {
            ALU_EditResultList editResultList;
            editResultList = proxyClient.DeleteCAT_SItems(APIVersion, SessionID, null, new StringList(guids));
            CheckEditResultList(editResultList);
        }
        /// <summary>
        /// Updates S items as one list and checks the result once.
        /// </summary>
        public void UpdateSItems(CATSItemList supplierItemList)
        {
            ALU_EditResultList editResultList;
            editResultList = proxyClient.UpdateCAT_SItems(APIVersion, SessionID, null, supplierItemList.SupplierItemList);
            CheckEditResultList(editResultList);
        }
        /// <summary>
        /// Reads S items page by page and returns them in service order.
        /// </summary>
        public CATSItemList GetSItems(string filter)
        {
            _CAT_SItemList result = new _CAT_SItemList();
            string outputCursor = "";
            ALU_GetResult vaultResult;
            do
            {
                _CAT_SItemList page = proxyClient.GetCAT_SItems(APIVersion, SessionID, null, filter, outputCursor, out vaultResult);
                CheckGetResult(vaultResult);
                result.AddRange(page);
                outputCursor = vaultResult.OutputCursor;
            }
            while (vaultResult.MoreDataAvailable && !string.IsNullOrEmpty(outputCursor));
            return new CATSItemList(result);
        }
        /// <summary>
        /// Detail pages for the given GUIDs, with the GUID list rewrapped and resent on every page
        /// request, like GetFullItem.
        /// </summary>
        public CATSItemDetailList GetSItemDetails(string filter, List<string> supplierItemGuids)
        {
            _CAT_SItemDetailList result = new _CAT_SItemDetailList();
            string outputCursor = "";
            string outputOption = "";
            ALU_GetResult vaultResult;
            do
            {
                _CAT_SItemDetailList page = proxyClient.GetCAT_SItemDetails(APIVersion, SessionID, null, filter, outputCursor, new StringList(supplierItemGuids), out outputOption, out vaultResult);
                CheckGetResult(vaultResult);
                result.AddRange(page);
                outputCursor = vaultResult.OutputCursor;
                outputOption += outputOption;
            }
            while (vaultResult.MoreDataAvailable && !string.IsNullOrEmpty(outputCursor));
            return new CATSItemDetailList(result);
        }
        /// <summary>
        /// The S item goes out by ref, and the caller's variable is replaced with a wrapper over
        /// the service's returned entity only after CheckEditResultList passes.
        /// </summary>
        public void UpsertSItem(ref CATSItem item)
        {
            CAT_SItem oreturn = item.SupplierItem;
            ALU_EditResultList editResultList;
            editResultList = proxyClient.UpsertCAT_SItem(APIVersion, SessionID, null, ref oreturn);
            CheckEditResultList(editResultList);
            item = new CATSItem(oreturn);
        }
        #endregion //CATSItem

        #region CATSOrganization
        /// <summary>
        /// Adds S organizations in one call.
        /// </summary>
        public void AddSOrganizations(CATSOrganizationList supplierOrganizationList)
        {
            ALU_EditResultList editResultList;
            editResultList = proxyClient.AddCAT_SOrganizations(APIVersion, SessionID, null, supplierOrganizationList.SupplierOrganizationList);
            CheckEditResultList(editResultList);
        }
        /// <summary>
        /// Deletes S organizations by GUID.
        /// </summary>
        public void DeleteSOrganizations(List<string> guids)
        {
            ALU_EditResultList editResultList;
            editResultList = proxyClient.DeleteCAT_SOrganizations(APIVersion, SessionID, null, new StringList(guids));
            CheckEditResultList(editResultList);
        }
        /// <summary>
        /// Overload selected by the CATSOrganizationList parameter; it calls
        /// UpdateCAT_SOrganizations, not the M organization operation.
        /// </summary>
        public void UpdateMOranizations(CATSOrganizationList supplierOrganizationList)
        {
            ALU_EditResultList editResultList;
            editResultList = proxyClient.UpdateCAT_SOrganizations(APIVersion, SessionID, null, supplierOrganizationList.SupplierOrganizationList);
            CheckEditResultList(editResultList);
        }
        /// <summary>
        /// Reads S organizations page by page with the shared cursor loop.
        /// </summary>
        public CATSOrganizationList GetSOrganizations(string filter)
        {
            _CAT_SOrganizationList result = new _CAT_SOrganizationList();
            string outputCursor = "";
            ALU_GetResult vaultResult;
            do
            {
                _CAT_SOrganizationList page = proxyClient.GetCAT_SOrganizations(APIVersion, SessionID, null, filter, outputCursor, out vaultResult);
                CheckGetResult(vaultResult);
                result.AddRange(page);
                outputCursor = vaultResult.OutputCursor;
            }
            while (vaultResult.MoreDataAvailable && !string.IsNullOrEmpty(outputCursor));
            return new CATSOrganizationList(result);
        }
        /// <summary>
        /// Upserts one S organization through a ref round trip; on failure the caller's variable is
        /// left as it was.
        /// </summary>
        public void UpsertSItemOrganization(ref CATSOrganization organization)
        {
            CAT_SOrganization oreturn = organization.SupplierOrganization;
            ALU_EditResultList editResultList;
            editResultList = proxyClient.UpsertCAT_SOrganization(APIVersion, SessionID, null, ref oreturn);
            CheckEditResultList(editResultList);
            organization = new CATSOrganization(oreturn);
        }
        #endregion // CATSOrganization

        #region CATSupplierOptions
        /// <summary>
        /// Adds supplier options in one call.
        /// </summary>
        public void AddSupplierOptions(CATSupplierOptionsList supplierOptionsList)
        {
            ALU_EditResultList editResultList;
            editResultList = proxyClient.AddCAT_SupplierOptions(APIVersion, SessionID, null, supplierOptionsList.SupplierOptionsList);
            CheckEditResultList(editResultList);
        }
        /// <summary>
        /// Sends a single options entity rather than a list; its result is checked like the list
        /// operations.
        /// </summary>
        public void ClearSupplierOptions(CATSupplierOptions supplierOptions)
        {
            ALU_EditResultList editResultList;
            editResultList = proxyClient.ClearCAT_SupplierOptions(APIVersion, SessionID, null, supplierOptions.SupplierOptions);
            CheckEditResultList(editResultList);
        }
        /// <summary>
        /// Overload selected by the CATSupplierOptionsList parameter; it calls the same
        /// UpdateCAT_SupplierOptions operation as UpdateSuppiersOptions, so the two behave alike.
        /// </summary>
        public void UpdateMOranizations(CATSupplierOptionsList supplierOptionsList)
        {
            ALU_EditResultList editResultList;
            editResultList = proxyClient.UpdateCAT_SupplierOptions(APIVersion, SessionID, null, supplierOptionsList.SupplierOptionsList);
            CheckEditResultList(editResultList);
        }
        /// <summary>
        /// Reads supplier options page by page until no more data or an empty cursor.
        /// </summary>
        public CATSupplierOptionsList GetSupplierOptions(string filter)
        {
            _CAT_SupplierOptionsList result = new _CAT_SupplierOptionsList();
            string outputCursor = "";
            ALU_GetResult vaultResult;
            do
            {
                _CAT_SupplierOptionsList page = proxyClient.GetCAT_SupplierOptions(APIVersion, SessionID, null, filter, outputCursor, out vaultResult);
                CheckGetResult(vaultResult);
                result.AddRange(page);
                outputCursor = vaultResult.OutputCursor;
            }
            while (vaultResult.MoreDataAvailable && !string.IsNullOrEmpty(outputCursor));
            return new CATSupplierOptionsList(result);
        }
        /// <summary>
        /// Unlike the other Upsert methods, this one passes its entity by value and returns
        /// nothing, so values the service assigns are not handed back to the caller.
        /// </summary>
        public void UpsertSupplierOption(CATSupplierOptions suppierOptions)
        {
            ALU_EditResultList editResultList;
            editResultList = proxyClient.UpsertCAT_SupplierOption(APIVersion, SessionID, null, suppierOptions.SupplierOptions);
            CheckEditResultList(editResultList);
        }
        #endregion // CATSupplierOptions

        #region CATSupplier
        /// <summary>
        /// Reads suppliers with the shared cursor loop; at least one request is always made.
        /// </summary>
        public CATSupplierList GetSuppliers(string filter)
        {
            _CAT_SupplierList result = new _CAT_SupplierList();
            string outputCursor = "";
            ALU_GetResult vaultResult;
            do
            {
                _CAT_SupplierList page = proxyClient.GetCAT_Suppliers(APIVersion, SessionID, null, filter, outputCursor, out vaultResult);
                CheckGetResult(vaultResult);
                result.AddRange(page);
                outputCursor = vaultResult.OutputCursor;
            }
            while (vaultResult.MoreDataAvailable && !string.IsNullOrEmpty(outputCursor));
            return new CATSupplierList(result);
        }

        /// <summary>
        /// Updates suppliers as one list and throws on the first failed item.
        /// </summary>
        public void UpdateSuppliers(CATSupplierList suppliers)
        {
            ALU_EditResultList editResultList;
            editResultList = proxyClient.UpdateCAT_Suppliers(APIVersion, SessionID, null, suppliers.SupplierList);
            CheckEditResultList(editResultList);
        }

        public void UpdateSuppiersOptions(CATSupplierOptionsList options)
        {
            ALU_EditResultList editResultList;
            editResultList = proxyClient.UpdateCAT_SupplierOptions(APIVersion, SessionID, null, options.SupplierOptionsList);
            CheckEditResultList(editResultList);
        }
        #endregion // CATSupplier

        #region CATSupplierSearch
        /// <summary>
        /// Sends no SessionID and does no result check: the proxy's list is returned as is, and
        /// paging is left to the caller through recordCount and startRecord.
        /// </summary>
        public _TSupplierSourceClassList SearchByKeyword(string supplierName, string keyword, int recordCount, int startRecord)
        {
            return proxyClient.SearchByKeyWord(APIVersion, supplierName, keyword, recordCount, startRecord);
        }
        #endregion

        #region CATBatchedItem
        /// <summary>
        /// The batched list goes out by ref, and whatever list the service returns is stored back
        /// into the caller's wrapper, but only after Success is checked; on failure the wrapper
        /// keeps its original list. Results come back as ALU_NestedResult and are checked here
        /// directly rather than through CheckEditResultList, so only the top-level message is
        /// thrown.
        /// </summary>
        public void UpsertSupplierInformation(ref CATBatchedItemList information, List<string> options = default(List<string>))
        {
            string resultMessage;
            _CAT_BatchedItemList itemList = information.CatBatchedItemList;
            // A list is always created, so when options is null or omitted the service receives an
            // empty list rather than null.
            _StringList stringList = new _StringList();
            if (options != null)
                stringList.AddRange(options);
            ALU_NestedResult results = proxyClient.UpsertCAT_SupplierInformation(APIVersion, SessionID, stringList, ref itemList, out resultMessage);
            if (!results.Success)
                throw new System.ApplicationException(results.Message);
            // Written back only on success, so the wrapper reflects the service's version of the
            // batch.
            information.CatBatchedItemList = itemList;
        }
        #endregion

        #region CATStatistics
        /// <summary>
        /// One request with an empty cursor, so no paging; the returned int and countSItems come
        /// from the service and are passed through once the result check passes.
        /// </summary>
        public int GetStatistics(string filter, out int countSItems)
        {
            ALU_GetResult result;
            int something =  proxyClient.GetCAT_Statistics(APIVersion, SessionID, null, filter,"", out countSItems, out result);
            // Checked after the call, so a null or failed result throws before the caller gets the
            // return value.
            CheckGetResult(result);
            return something;
        }
        #endregion

        #region CATManufactureredItems
        /// <summary>
        /// Flattens one upsert into separate strings: hrid, name, description and url, three
        /// category name/description pairs, and the item's SKU, description and URL. The version
        /// string the service reports is returned once the edit result passes the check.
        /// </summary>
        public string UpsertManufacturedItem(string hrid, string name, string description, string url, string category1Name, string category1Description, string category2Name, string category2Description, string category3Name, string category3Description, string itemSKU, string itemDescription, string itemURL)
        {
            string resultVersion;
            ALU_EditResultList editResultList;
            editResultList = proxyClient.UpsertCAT_ManufacturedItem(APIVersion, SessionID, null, hrid, name, description, url, category1Name, category1Description, category2Name, category2Description, category3Name, category3Description, itemSKU, itemDescription, itemURL, out resultVersion);
            CheckEditResultList(editResultList);
            // Assigned by the proxy through its out parameter; it is returned only if
            // CheckEditResultList did not throw.
            return resultVersion;
        }
        #endregion
    }
}
