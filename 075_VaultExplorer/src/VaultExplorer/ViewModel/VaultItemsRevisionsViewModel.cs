/*
 * Produces rows for an item and revision tree list in two ways. Create returns a flat list in
 * which each item gets a parent row built from its newest revision, followed by one child row per
 * revision in creation order, linked through ParentGUID. CreateTreeListNodesRecursive instead
 * writes nodes straight into a DevExpress MVC tree-list collection. It uses the repository given
 * to the second constructor and the folder held in ParentGUID. Lifecycle states are looked up to
 * give each row a state name, and parent rows from Create also get a color.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Melnotro.DxpAppServer.Shell.Classes;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.VaultServiceProxy;
using DevExpress.Web.Mvc;
using VaultExplorer.Models;

namespace VaultExplorer.ViewModel
{
    public class VaultItemsRevisionsViewModel
    {
        /// <summary>
        /// Only the second constructor sets this. The parameterless one leaves it null, which makes
        /// CreateTreeListNodesRecursive return at once.
        /// </summary>
        private IVaultRepository vaultRepository;

        public String GUID { get; set; }
        public String HRID { get; set; }
        public String RevisionID { get; set; }
        public String RevisionGUID { get; set; }
        public String Description { get; set; }
        public String Comment { get; set; }
        public String State { get; set; }
        public String StateColor { get; set; }
        public String ContentTypeGUID { get; set; }
        public String ParentGUID { get; set; }
        public bool CanDownloadRevision { get; set; }

        public VaultItemsRevisionsViewModel()
        {
            CanDownloadRevision = false;
        }

        public VaultItemsRevisionsViewModel(IVaultRepository vaultRepository)
        {
            this.vaultRepository = vaultRepository;
        }

        public static IEnumerable<VaultItemsRevisionsViewModel> Create(IVaultRepository vaultRepository,
            String parentFolder, String contentTypeGuid)
        {
            var viewModel = new List<VaultItemsRevisionsViewModel>();

            // A null or empty folder yields an empty list without any repository call.
            if (String.IsNullOrEmpty(parentFolder))
            {
                return viewModel;
            }

            // "-1" is passed on as an empty folder string; any other value is passed through
            // unchanged.
            var vaultItemList = vaultRepository.ItemListFromFolder(parentFolder == "-1" ? string.Empty : parentFolder, contentTypeGuid);

            if (vaultItemList.Count == 0)
            {
                return viewModel;
            }

            // States are fetched once and searched in memory for every revision, instead of one
            // repository call per revision.
            var allStates = vaultRepository.GetLifeCycleStates();

            foreach (VaultItem item in vaultItemList)
            {
                // The newest revision by CreatedAt heads the item row. An item with an empty
                // revision list produces no rows at all.
                var lastItemRevision = item.Revisions.OrderBy(r => r.CreatedAt).LastOrDefault();
                if (lastItemRevision != null)
                {
                    var lastState =
                        allStates.FirstOrDefault(m => m.GUID == lastItemRevision.LifeCycleStateGUID);

                    // Keys pack the type, item GUID and revision GUID into one string, for example
                    // "Type=Item|ItemGuid=I1|RevisionGuid=R3". Child rows point at this key
                    // through ParentGUID. Download is allowed only when ReleaseDate differs from
                    // default(DateTime).
                    var node = new VaultItemsRevisionsViewModel
                    {
                        GUID = "Type=Item|ItemGuid=" + item.GUID + "|RevisionGuid=" + lastItemRevision.GUID,
                        HRID = item.HRID,
                        ParentGUID = string.Empty,
                        RevisionID = lastItemRevision.RevisionId,
                        RevisionGUID = lastItemRevision.GUID,
                        State =  lastState == null ? string.Empty : lastState.HRID,
                        StateColor = lastState == null ? string.Empty : ShellUtils.GetRevisionStateTrueColor(lastState.Color),
                        CanDownloadRevision = lastItemRevision.ReleaseDate != default(DateTime),
                        Description = lastItemRevision.Description,
                        Comment = lastItemRevision.Comment,
                        ContentTypeGUID = item.ContentTypeGUID
                    };
                    viewModel.Add(node);
                    
                    // Children repeat the newest revision, so an item with three revisions yields
                    // four rows. A missing state shows "Error" here but an empty string on the
                    // parent row, and child rows get no StateColor.
                    foreach (var rev in item.Revisions.OrderBy(r => r.CreatedAt))
                    {
                        var revState =
                            allStates.FirstOrDefault(m => m.GUID == rev.LifeCycleStateGUID);

                        var childNode = new VaultItemsRevisionsViewModel
                        {
                            GUID = "Type=Revision|ItemGuid=" + item.GUID + "|RevisionGuid=" + rev.GUID,
                            HRID = rev.HRID,
                            ParentGUID = node.GUID,
                            RevisionID = rev.RevisionId,
                            RevisionGUID = rev.GUID,
                            State = revState == null ? "Error" : revState.HRID,
                            CanDownloadRevision = rev.ReleaseDate != default(DateTime),
                            Description = rev.Description,
                            Comment = rev.Comment,
                            ContentTypeGUID = rev.ContentTypeGUID
                        };
                        viewModel.Add(childNode);
                    }
                }
            }
            return viewModel;
        }

        public void CreateTreeListNodesRecursive(MVCxTreeListNodeCollection nodesCollection)
        {
            // ParentGUID holds the folder to list here, not a parent row key.
            if (String.IsNullOrEmpty(ParentGUID) || vaultRepository == null) return;

            var itemList = vaultRepository.ItemListFromFolder(ParentGUID, String.Empty);
            foreach (var i in itemList)
            {
                // Root keys are the bare item GUID, unlike the composite keys Create builds, and
                // children point back at that GUID through ParentGUID.
                var rootNode = nodesCollection.Add();
                rootNode.KeyObject = i.GUID;
                rootNode["HRID"] = i.HRID;
                rootNode["ParentGUID"] = String.Empty;
                rootNode["RevisionId"] = String.Empty;
                rootNode["State"] = String.Empty;
                rootNode["Description"] = i.Description;
                rootNode["Comment"] = String.Empty;
                rootNode["ContentTypeGUID"] = i.ContentTypeGUID;
                rootNode.Expanded = true;

                // Revisions are queried per item with a filter built from its GUID, such as
                // "ITEMGUID='I1'". They keep the order the repository returns.
                var revisions = vaultRepository.ItemRevisions(String.Format("ITEMGUID='{0}'", i.GUID));
                foreach (var rev in revisions)
                {
                    var childNode = rootNode.ChildNodes.Add();
                    childNode.KeyObject = rev.GUID;
                    childNode["HRID"] = rev.HRID;
                    childNode["ParentGUID"] = i.GUID;
                    childNode["RevisionId"] = rev.RevisionId;
                    // An unknown state GUID is shown as "Error", as in Create.
                    var revState = vaultRepository.GetLifeCycleStateByGuid(rev.LifeCycleStateGUID);
                    childNode["State"] = revState == null ? "Error" : revState.HRID;
                    childNode["Description"] = rev.Description;
                    childNode["Comment"] = rev.Comment;
                    childNode["ContentTypeGUID"] = rev.ContentTypeGUID;
                }
            }
        }
    }
}
