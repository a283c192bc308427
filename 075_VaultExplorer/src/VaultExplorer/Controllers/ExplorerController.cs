/*
 * Serves the vault explorer's pages, partial views and JSON endpoints. It reads and changes
 * folders, items and revisions through the injected vault repository, runs searches through the
 * search repository, and edits sharing through ShareViewModel. Navigation state arrives as a hash
 * of slash-separated parts such as "#Folder/{guid}". ContentLoader, ItemsRevisionsHead and Search
 * each drop its first character before splitting, while GetEntityNameByHash splits it whole.
 * Per-user state lives in session: the folder list is cleared after each successful folder change,
 * and built revision lists are cached per folder and content type until ItemsRevisionsHead
 * rebuilds them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using System.Xml.Serialization;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.DxpAppServer.Shell.Filters;
using Melnotro.Sdk.DxpAppServer.Web;
using DevExpress.Web.ASPxTreeList;
using DevExpress.XtraPrinting.Native;
using VaultExplorer.Interfaces;
using VaultExplorer.Models;
using VaultExplorer.ViewModel;
using VaultExplorer.Classes;
using Utils = VaultExplorer.Classes.Utils;

namespace VaultExplorer.Controllers
{
    /// <summary>
    /// Both filters apply to every action in the controller, including the JSON endpoints.
    /// </summary>
    [CheckBrowser]
    [VaultAuthorize]
    public class ExplorerController : Controller
    {
        /// <summary>
        /// Injected repositories are the controller's only instance state, so anything that must
        /// outlive a request goes to session or cookies.
        /// </summary>
        private IVaultRepository vaultRepository;
        private ISearchRepository searchRepository;

        public ExplorerController(IVaultRepository vaultRepository, ISearchRepository searchRepository)
        {
            this.vaultRepository = vaultRepository;
            this.searchRepository = searchRepository;
        }

        /// <summary>
        /// Any non-empty fromIframe value sets the flag to "1"; the value itself is never used.
        /// </summary>
        public ActionResult Index(string fromIframe)
        {
            if (!String.IsNullOrEmpty(fromIframe))
                ViewBag.FromIframe = "1";
            return View("Index");
        }

        /// <summary>
        /// Resets the session folder list and plugin entries before rendering the explorer shell,
        /// so a reopened explorer reads fresh data instead of values left from an earlier visit.
        /// </summary>
        public ActionResult Explorer(string contentTypeGuid)
        {
            SessionManager.ClearVaultFolderList();
            ClearPluginsSessionCache();

            return PartialView("_Explorer", contentTypeGuid);
        }

        /// <summary>
        /// On a non-first load, decodes the hash into ViewBag.View and ViewBag.Guid and remembers
        /// the user's current folder in a 30-day cookie. For example, "#Item/abc/Full" splits to
        /// ["Item","abc","Full"], sets View to SingleItem and writes no cookie. "#Item/abc" keeps
        /// View as Item and stores that item's FolderGUID.
        /// </summary>
        public ActionResult ContentLoader(bool? firstLoad, string hash)
        {
            if (firstLoad == null || firstLoad == false)
            {
                // An empty hash selects the default view and leaves ViewBag.Guid unset.
                if (string.IsNullOrEmpty(hash))
                    ViewBag.View = "Default";
                else
                {
                    // Substring(1) drops the first character of the hash. A one-character hash
                    // yields a single empty part, so neither View nor Guid is set.
                    var hashValue = hash.Substring(1).Split('/');
                    if (hashValue.Length >= 2)
                    {
                        ViewBag.View = hashValue[0];
                        ViewBag.Guid = hashValue[1];
                        // Only three-part hashes ending in Full switch to the standalone item or
                        // revision views. Any other hash with two or more parts keeps its first
                        // part as the view name.
                        if (hashValue.Length == 3 && hashValue[0] == "Item" && hashValue[2] == "Full")
                            ViewBag.View = "SingleItem";
                        else if  (hashValue.Length == 3 && hashValue[0] == "Revision" && hashValue[2] == "Full")
                            ViewBag.View = "SingleRevision";
                        else
                        {
                            // Folder hashes store their GUID directly. Item and revision hashes
                            // look the entity up so the cookie holds the containing folder;
                            // nothing is written when the lookup returns null.
                            if ((string) ViewBag.View == "Folder")
                            {
                                var cookie = new HttpCookie("VaultExplorer_LastFolderGuid", (string) ViewBag.Guid);
                                cookie.Expires = DateTime.Now.AddDays(30);
                                Response.Cookies.Add(cookie);
                            }
                            else if ((string) ViewBag.View == "Item")
                            {
                                var item = vaultRepository.GetItemByGuid((string) ViewBag.Guid);
                                if (item != null)
                                {
                                    var cookie = new HttpCookie("VaultExplorer_LastFolderGuid", item.FolderGUID);
                                    cookie.Expires = DateTime.Now.AddDays(30);
                                    Response.Cookies.Add(cookie);
                                }
                            }
                            else if ((string) ViewBag.View == "Revision")
                            {
                                var revision = vaultRepository.GetItemRevisionByGuid((string) ViewBag.Guid);
                                if (revision != null)
                                {
                                    var cookie = new HttpCookie("VaultExplorer_LastFolderGuid", revision.FolderGUID);
                                    cookie.Expires = DateTime.Now.AddDays(30);
                                    Response.Cookies.Add(cookie);
                                }
                            }
                        } 
                    }
                }
            }

            return PartialView("_ContentLoaderCP");
        }  
        
        /// <summary>
        /// Both single-entity actions render the same revision tab and differ only in the factory:
        /// this one resolves from an item GUID, the next from a revision GUID. An empty GUID
        /// throws, so the request fails rather than returning a message.
        /// </summary>
        public ActionResult SingleItem(string guid)
        {
            if (string.IsNullOrEmpty(guid))
                throw new Exception("Item Guid is empty!");
            return PartialView("_SingleRevisionTab", SingleRevisionViewModel.CreateByItemGuid(guid, vaultRepository));
        }

        public ActionResult SingleRevision(string guid)
        {
            if (string.IsNullOrEmpty(guid))
                throw new Exception("Revision Guid is empty!");
            return PartialView("_SingleRevisionTab", SingleRevisionViewModel.CreateByRevisionGuid(guid, vaultRepository));  
        }

        public ActionResult VaultFolders()
        {
            return PartialView("_VaultFolders", new VaultViewModel(vaultRepository));
        }

        /// <summary>
        /// Renders the callback panel without a model, so no repository work happens here.
        /// VaultFoldersCallbackPanel renders the same view with a VaultViewModel built from the
        /// repository.
        /// </summary>
        public ActionResult VaultFoldersFirstLoad()
        {
            return PartialView("_VaultFoldersCallbackPanel");
        }

        public ActionResult VaultFoldersCallbackPanel()
        {
            return PartialView("_VaultFoldersCallbackPanel", new VaultViewModel(vaultRepository));
        }

        /// <summary>
        /// Expects the type as the very first part, with no leading character to strip. Only
        /// folders get a friendly name: their HRID from the session folder list. Item, revision and
        /// search hashes echo the hash back as the name. A folder missing from the list still gives
        /// Status true with an empty Name. Bad input, including a null hash, ends as Status false
        /// with the exception message.
        /// </summary>
        [HttpPost]
        public JsonResult GetEntityNameByHash(string hash)
        {
            string name = string.Empty;
            try
            {
                var hashValues = hash.Split('/');
                if (hashValues.Length < 2)
                    throw new Exception("Invalid hash length");
                var guid = hashValues[1];
                switch (hashValues[0])
                {
                    case "Folder":
                        // The lookup goes through the session folder list, not the repository.
                        // That list is cleared after each folder create, edit or delete in this
                        // controller.
                        var folderList = SessionManager.GetVaultFolderList(vaultRepository);
                        var folder = folderList.FirstOrDefault(m => m.GUID == guid);
                        if (folder != null)
                        {
                            name = folder.HRID;
                        }
                        break;
                    case "Item":
                        name = hash;
                        break;
                    case "Revision":
                        name = hash;
                        break;
                    case "Search":
                        name = hash;
                        break;
                    default:
                        throw new Exception("Invalid hash");
                }
            }
            catch (Exception ex)
            {
                return Json(new { Status = false, Message = ex.Message });
            }
           
            return Json(new { Status = true, Hash = hash, Name = name});
        }

        /// <summary>
        /// FolderGUID is read from Request.Params, which combines query string, form, cookies and
        /// server variables. It becomes the new folder's parent, or an empty string when absent.
        /// </summary>
        public ActionResult CreateFolderPopupControl()
        {
            var viewModel = VaultFoldersViewModel.Create(vaultRepository);
            viewModel.ParentFolderGuid = !String.IsNullOrEmpty(Request.Params["FolderGUID"])
                                             ? Request.Params["FolderGUID"]
                                             : string.Empty;
            return PartialView("_CreateFolder", viewModel);
        }

        /// <summary>
        /// Folder actions report Status as the strings "Ok" or "Error", unlike the boolean used by
        /// item, revision and share actions. The session folder list is cleared only after the
        /// repository call succeeds, so the next lookup includes the new folder. A failure leaves
        /// the list untouched and returns an empty Guid.
        /// </summary>
        [HttpPost]
        public JsonResult CreateFolder(VaultFoldersViewModel viewModel)
        {
            try
            {
                var folderGuid = vaultRepository.CreateFolder(viewModel.Hrid, viewModel.Description, viewModel.FolderTypeGuid, viewModel.ParentFolderGuid, viewModel.ItemNamingScheme);
                SessionManager.ClearVaultFolderList();
                return Json(new { Status = "Ok", Message = "Folder was updated successfully", Guid = folderGuid }, JsonRequestBehavior.AllowGet); 
            }
            catch (Exception ex)
            {
                return Json(new { Status = "Error", Message = ex.Message, Guid = string.Empty }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// A missing FolderGUID passes an empty string, not null, to the view-model factory.
        /// </summary>
        public ActionResult EditFolderPopupControl()
        {
            var folderGuid = !String.IsNullOrEmpty(Request.Params["FolderGUID"])
                                 ? Request.Params["FolderGUID"]
                                 : string.Empty;
            var viewModel = VaultFoldersViewModel.Create(folderGuid, vaultRepository);
            return PartialView("_EditFolder", viewModel);
        }

        /// <summary>
        /// Sends every posted folder field in one update call. The error reply echoes the posted
        /// Guid so the client can tell which folder failed.
        /// </summary>
        [HttpPost]
        public JsonResult EditFolder(VaultFoldersViewModel viewModel)
        {
            try
            {
                vaultRepository.UpdateFolder(viewModel.Guid, viewModel.Hrid, viewModel.Description, viewModel.FolderTypeGuid, viewModel.ParentFolderGuid, viewModel.ItemNamingScheme);
                SessionManager.ClearVaultFolderList();
                return Json(new { Status = "Ok", Message = "Folder was updated successfully", Guid = viewModel.Guid }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(new { Status = "Error", Message = ex.Message, Guid = viewModel.Guid }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// The parent GUID is read before the delete so it can be returned for the client to move
        /// to. Any exception, from the lookup or the delete, comes back as Status "Error" with no
        /// parent.
        /// </summary>
        [HttpPost]
        public JsonResult DeleteFolder(string guid)
        {
            try
            {
                var parentGuid = vaultRepository.GetFolderByGUID(guid).ParentFolderGUID;
                vaultRepository.DeleteFolderByGuid(guid);
                SessionManager.ClearVaultFolderList();
                return Json(new { Status = "Ok", Message = "Folder was removed successfully", ParentFolderGUID = parentGuid},
                            JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(new { Status = "Error", Message = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }


        /// <summary>
        /// Uses the session cache (recreate false), so repeated callbacks for the same folder and
        /// content type reuse one built model.
        /// </summary>
        [HttpPost]
        public PartialViewResult VaultItemsRevisions(string folderGuid, string contentTypeGuid)
        {   
            var viewModel = GetVaultItemRevisions(folderGuid, contentTypeGuid, false);
            return PartialView("_VaultItemsRevisions", viewModel);
        }

        /// <summary>
        /// Fills the folder header and rebuilds the revision list. It is the only caller that
        /// passes recreate true, which empties the cache for every folder, not just this one. A
        /// two-part hash such as "#Item/abc" becomes ItemForSelect "Type=Item|ItemGuid=abc" for the
        /// view.
        /// </summary>
        public PartialViewResult ItemsRevisionsHead(string folderGuid, string contentTypeGuid, string hash)
        {
            string[] hashvalues;
            if (!string.IsNullOrEmpty(hash))
            {
                hashvalues = hash.Substring(1).Split('/');
                if (hashvalues.Length == 2)
                {
                    ViewBag.ItemForSelect = String.Format("Type={0}|{0}Guid={1}", hashvalues[0], hashvalues[1]);
                }
            }
            ViewBag.FolderGuid = folderGuid;
            // Placeholder values remain when no folder is found. HRID is then taken as is, while
            // the description falls back only when empty.
            ViewBag.ImageName = string.Empty;
            ViewBag.FolderHRID = "[No Name]";
            ViewBag.FolderDescription = "[No Description]";
            // This fixed GUID skips the repository lookup and takes its header image, name and
            // description from the shared-with-me constants in Utils.
            if (folderGuid == "ABD8DBAB-2E14-4439-8CBB-43548F1CFB43")
            {
                ViewBag.ImageName = Utils.SharedWithMeFolderImageName;
                ViewBag.FolderHRID = Utils.SharedWithMeFolderHrid;
                ViewBag.FolderDescription = Utils.SharedWithMeFolderDescription;
            }
            else
            {
                var folder = vaultRepository.GetFolderByGUID(folderGuid);
                if (folder != null)
                {
                    // The folder type GUID is used as the header image name.
                    ViewBag.ImageName = folder.FolderTypeGUID;
                    ViewBag.FolderHRID = folder.HRID;
                    if (!String.IsNullOrEmpty(folder.Description))
                    {
                        ViewBag.FolderDescription = folder.Description;
                    }
                }
            }
            var viewModel = GetVaultItemRevisions(folderGuid, contentTypeGuid, true);
            return PartialView("_VaultItemsRevisionsHeadCP", viewModel);
        }

        /// <summary>
        /// Returns a boolean Status. Errors, including the empty-GUID check, come back as Status
        /// false with the exception message.
        /// </summary>
        [HttpPost]
        public JsonResult DeleteItem(string guid)
        {
            try
            {
                if (String.IsNullOrEmpty(guid))
                    throw new Exception("Item Guid is empty!");
                vaultRepository.DeleteItemByGuid(guid);
                return Json(new { Status = true, Message = "Item was deleted successfully"}, JsonRequestBehavior.AllowGet);                
            }
            catch (Exception ex)
            {
                return Json(new { Status = false, Message = ex.Message });
            }
        }

        /// <summary>
        /// Same contract as DeleteItem, applied to a single revision.
        /// </summary>
        [HttpPost]
        public JsonResult DeleteRevision(string guid)
        {
            try
            {
                if (String.IsNullOrEmpty(guid))
                    throw new Exception("Revision Guid is empty!");
                vaultRepository.DeleteItemRevisionByGuid(guid);
                return Json(new { Status = true, Message = "Revision was deleted successfully" }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(new { Status = false, Message = ex.Message });
            }
        }

        /// <summary>
        /// Builds a custom-scheme URL carrying the vault's GUID and the revision's HRID for the
        /// client to navigate to; nothing is opened on the server. A missing GUID or unknown
        /// revision gives Status false with a message. OpenDxpLink also calls this method directly.
        /// </summary>
        [HttpPost]
        public JsonResult OpenRevision(string guid)
        {
            try
            {
                if (String.IsNullOrEmpty(guid))
                    throw new Exception("Revision Guid is empty");
                var revision = vaultRepository.GetItemRevisionByGuid(guid);
                if (revision == null)
                    throw new Exception(String.Format("Revision with guid = {0} not found", guid));
                string redirecturl = string.Format("DXP://EDesignData:NavigateToItem_URL?Vault={0}&HRID={1}",
                                         vaultRepository.GetVaultInfo().GUID, revision.HRID);
                return Json(new {Status = true, RedirectUrl = redirecturl});
            }
            catch (Exception ex)
            {
                return Json(new { Status = false, Message = ex.Message });  
            }  
        }

        /// <summary>
        /// Revisions of one fixed content type get a URL to this controller's ItemRevisionDownload,
        /// which streams a zip of child revisions. All other revisions use the repository's
        /// download URL, passed through Utils.UrlReplaceLocalhost and requested once. An
        /// unreachable URL is therefore reported as Status false instead of being handed to the
        /// client.
        /// </summary>
        [HttpPost]
        public JsonResult GetItemRevisionDownloadUrl(string revisionGuid)
        {
            string url = string.Empty;
            try
            {
                var revision = vaultRepository.GetItemRevisionByGuid(revisionGuid);
                if (revision == null)
                    throw new Exception("Revision not found");
                if (revision.ContentTypeGUID == "CB3C11C4-E317-11DF-B822-12313F0024A2")
                {
                    url = Url.Action("ItemRevisionDownload", "Explorer", new {revisionGuid});
                }
                else
                {
                    
                    url = vaultRepository.GetItemRevisionDownloadUrl(revisionGuid);
                    if (string.IsNullOrEmpty(url))
                        throw new Exception("Download Url is empty");
                    url = Utils.UrlReplaceLocalhost(url);
                    try
                    {
                        // The response is only opened and closed to prove the URL answers; its
                        // body is never read.
                        var request = System.Net.WebRequest.Create(url);
                        var response = request.GetResponse();
                        if (response != null)
                        {
                            response.Close();
                        }
                    }
                    catch (Exception ex)
                    {
                        return Json(new { Status = false, Message = ex.Message });
                    }
                    
                }
            }
            catch (Exception ex)
            {
                return Json(new {Status = false, Message = ex.Message});
            }   
            return Json(new { Status = true, Url = url});         
        }
        
        /// <summary>
        /// Writes the child revisions into an in-memory stream and rewinds it so File reads from
        /// the start. The zip is named after the revision's HRID, so HRID "ABC-001" gives
        /// "ABC-001.zip". The whole archive is held in memory before sending. An unknown revision
        /// throws and fails the request.
        /// </summary>
        public ActionResult ItemRevisionDownload(string revisionGuid)
        {
            var revision = vaultRepository.GetItemRevisionByGuid(revisionGuid);
            if (revision == null)
                throw new Exception("Revision not found");
            Stream stream = new MemoryStream();
            Utils.DownloadChildRevisions(stream, vaultRepository, revisionGuid);
            stream.Seek(0, SeekOrigin.Begin);
            stream.Position = 0;
            return File(stream, "application/zip", revision.HRID + ".zip");
        }

        /// <summary>
        /// A missing RevisionGUID passes an empty string to the view-model factory.
        /// </summary>
        public PartialViewResult PluginsPane()
        {
            var revisionGuid = !String.IsNullOrEmpty(Request.Params["RevisionGUID"])
                                   ? Request.Params["RevisionGUID"]
                                   : string.Empty;
            var viewModel = VaultRevisionsViewModel.Create(vaultRepository, revisionGuid);
            return PartialView("_PluginsPaneCP", viewModel);
        }

        /// <summary>
        /// Only forwards its arguments through ViewBag; this action loads nothing itself.
        /// </summary>
        public PartialViewResult Plugin(string revisionGuid, string pluginName, string contentTypeGuid)
        {
            ViewBag.RevisionGuid = revisionGuid;
            ViewBag.PluginName = pluginName;
            ViewBag.ContentTypeGuid = contentTypeGuid;
            return PartialView("_PluginCP");
        }

        /// <summary>
        /// Nulls the session entry for every registered plugin key plus six fixed aspect keys, so
        /// later reads of those keys find nothing cached. Assigning null works whether or not an
        /// entry exists. ForEach is an extension method, since IEnumerable has none of its own; the
        /// imports supply it.
        /// </summary>
        private void ClearPluginsSessionCache()
        {
            var list1 = PluginAreaBootstrapper.PluginDictionary.Select(i => i.Key);

            var list2 = new string[]
                            {
                                "AspectChildren",
                                "AspectContentPreview",
                                "AspectImagesPreview",
                                "AspectLifecycle",
                                "AspectWhereUsedViewModels",
                                "AspectComponentPreview"
                            };

            list1.Concat(list2).ForEach(key => Session[key] = null);
        }

        /// <summary>
        /// Caches built revision lists in one session dictionary, keyed by folder GUID concatenated
        /// with content type GUID. For example, "F1" and "C1" give "F1C1", and a null content type
        /// adds nothing to the key. With recreate, the whole dictionary is emptied first, so only
        /// the requested list is rebuilt and all other cached lists are dropped.
        /// </summary>
        private IEnumerable<VaultItemsRevisionsViewModel> GetVaultItemRevisions(string folderGuid, string contentTypeGuid, bool recreate)
        {
            const string key = "VaultExplorer_VaultItemsRevisionsViewModelList";
            var subkey = folderGuid + contentTypeGuid;

            if (Session[key] == null)
                Session[key] = new Dictionary<string, IEnumerable<VaultItemsRevisionsViewModel>>();

            var dict = (Dictionary<string, IEnumerable<VaultItemsRevisionsViewModel>>)Session[key];
            if (recreate)
                dict.Clear();
            if (!dict.ContainsKey(subkey))
                dict.Add(subkey, VaultItemsRevisionsViewModel.Create(vaultRepository, folderGuid, contentTypeGuid));

            return dict[subkey];     
        }

        /// <summary>
        /// Accepts only a two-part hash whose first part is Search: "#Search/abc" uses "abc" as the
        /// search path. Anything else renders the tab with a null model.
        /// </summary>
        public ActionResult Search(string hash)
        {
            IEnumerable<SearchViewModel> viewModel = null;
            if (!string.IsNullOrEmpty(hash))
            {
                var hashvalues = hash.Substring(1).Split('/');
                if (hashvalues.Length == 2 && hashvalues[0] == "Search")
                {
                    var searchPath = hashvalues[1];
                    viewModel = SearchViewModel.Create(searchPath, searchRepository, vaultRepository);
                }
            }
            return PartialView("_SearchTab", viewModel);
        }

        /// <summary>
        /// The object GUID comes from request parameters and is an empty string when absent.
        /// </summary>
        public ActionResult Share()
        {
            var sharingObjectGuid = !String.IsNullOrEmpty(Request.Params["sharingObjectGuid"])
                                        ? Request.Params["sharingObjectGuid"]
                                        : string.Empty;
            var viewModel = ShareViewModel.Create(sharingObjectGuid, vaultRepository);
            return PartialView("_Share", viewModel);
        }

        /// <summary>
        /// Save returns error text, and Status is true only when that text is exactly empty. A null
        /// return would therefore count as failure with a null Message.
        /// </summary>
        [HttpPost]
        public ActionResult ShareSave(string objectGuid, string objectType, int sharingLevel, Trustee[] trusteesList, bool applyToChildren)
        {
            var error = ShareViewModel.Save(objectGuid, objectType, sharingLevel, trusteesList, applyToChildren, vaultRepository);
            var result = new
                             {
                                 Status = error == string.Empty,
                                 Message = error == string.Empty ? "Sharing settings applied successfully" : error
                             };
            return Json(result, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Matches q case-insensitively as a substring of each user name from the membership
        /// provider's account and returns id/label pairs; "adm" matches "SysAdmin". The provider
        /// must be of the IDS type, since the as-cast yields null otherwise.
        /// </summary>
        public ActionResult GetUsersInJsonFormat(string q)
        {
            var membershipProvider = Membership.Provider as IDSMembershipProvider;
            var account = membershipProvider.GetAccountInfo();

            var itemsData = account.Users.Where(user => user.UserName.ToUpper().Contains(q.ToUpper())).Select(user => new
            {
                id = user.UserId,
                label = user.UserName
            });

            return Json(itemsData, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Each group arrives as a set of name/value pairs. GroupId and Name are pulled out with
        /// First, which throws if either entry is missing. q is upper-cased once here and compared
        /// against each upper-cased group name.
        /// </summary>
        public ActionResult GetGroupsInJsonFormat(string q)
        {
            q = q.ToUpper();
            var membershipProvider = Membership.Provider as IDSMembershipProvider;
            var account = membershipProvider.GetAccountInfo();

            var groups = account.Groups.Select(item => new IDSGroupWrapper
                                                           {
                                                               Guid = item.First(m => m.Name == "GroupId").Value,
                                                               Name = item.First(m => m.Name == "Name").Value
                                                           }).ToList();
            var itemsData = groups.Where(gr => gr.Name.ToUpper().Contains(q)).Select(gr => new
                                                                                               {
                                                                                                   id = gr.Guid,
                                                                                                   label = gr.Name
                                                                                               });
            return Json(itemsData, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// For each revision, adds the role as a read-only group trustee to the revision's item,
        /// not the revision, and saves with applyToChildren true, keeping the item's current
        /// sharing level. A null list, an empty role GUID and unknown revisions are skipped
        /// silently. Only Save errors are collected, joined with newlines.
        /// </summary>
        [HttpPost]
        public ActionResult ShareItemsToRole(string roleGuid, string[] revisionsGuids)
        {
            var errors = new List<string>();
            if (revisionsGuids != null && !string.IsNullOrEmpty(roleGuid))
            {
                foreach (var revisionGuid in revisionsGuids)
                {
                     var revision = vaultRepository.GetItemRevisionByGuid(revisionGuid);
                     if (revision != null)
                     {
                         var share = ShareViewModel.Create(revision.ItemGUID, vaultRepository);
                         var trustees = share.Trustees;
                         // Matching is by GUID only, so any existing entry for the role blocks the
                         // add, whatever its edit right.
                         if (trustees.FirstOrDefault(t => t.Guid == roleGuid) == null)
                         {
                             share.Trustees.Add(new Trustee { Guid = roleGuid, CanEdit = false, IsGroup = 1, Name = string.Empty });
                             var error = ShareViewModel.Save(revision.ItemGUID, "Item", share.SharingLevel,share.Trustees.ToArray(),true, vaultRepository);
                             if (!string.IsNullOrEmpty(error))
                                 errors.Add(error);
                         }

                     }
                }
            }
            var result = new
                             {
                                 Status = !errors.Any(),
                                 Message = !errors.Any() ? "Sharing settings applied successfully" : string.Join(Environment.NewLine, errors)
                             };
            return Json(result, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Calls OpenRevision directly, so its POST-only attribute does not apply. The anonymous
        /// payload (Status plus RedirectUrl or Message) becomes the view model.
        /// </summary>
        public ActionResult OpenDxpLink(string id)
        {
            return View("OpenDxpLink", OpenRevision(id).Data);
        }

    }
}
