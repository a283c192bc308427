/*
 * Builds the data for the children grid of one item revision: it fetches the links whose parent is
 * that revision, loads each distinct child revision once, and turns each into an AspectDataItem
 * with quantity, designators and life-cycle state. Controllers set ShowGridScroll and
 * FromComponent afterwards.
 */
using Melnotro.DxpAppServer.VaultExplorer.Plugins.AspectChildren.Models;
using Melnotro.Sdk.DxpAppServer;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Melnotro.DxpAppServer.VaultExplorer.Plugins.AspectChildren.ViewModel
{
    public class AspectViewModel 
    {
        public string RevisionGuid { get; set; }

        public List<AspectDataItem> ItemList { get; set; }
        
        public bool ShowGridScroll { get; set; }

        public bool FromComponent { get; set; }

        public static AspectViewModel Create(IVaultRepository vaultRepository, string revisionGuid) 
        {
            var viewModel = new AspectViewModel();

            viewModel.RevisionGuid = revisionGuid;

            // Single quotes in the GUID are doubled so the value stays inside the quoted filter
            // string; a null GUID formats as an empty value.
            var links = vaultRepository.GetItemRevisionLinks(string.Format("ParentItemRevisionGUID = '{0}'", EscapeFilterValue(revisionGuid)));

            var itemGuidList = new List<string>();
            foreach (var link in links)
            {
                // A child linked three times appears three times here until Distinct runs below.
                itemGuidList.Add(string.Format("'{0}'", link.ChildItemRevisionGUID));
            }
                
            // With no links, ItemList stays null rather than empty, and callers check for that.
            if (itemGuidList.Count > 0)
            {
                // Get life cycle state HRID
                var lifeCycleStates = vaultRepository.GetLifeCycleStates();

                // Get all data items
                viewModel.ItemList = new List<AspectDataItem>();
                // Example: links to children A, A, B give the filter GUID in ('A','B'), so A is
                // fetched once.
                foreach (var revision in vaultRepository.GetItemRevisions(string.Format("GUID in ({0})", string.Join(",", itemGuidList.Distinct()))))
                {
                    var item = new AspectDataItem();
                    item.Guid = revision.GUID;
                    item.Hrid = revision.ItemHRID;
                    item.Comment = revision.Comment;
                    item.Description = revision.Description;
                    // Quantity and Designator come from the links, not the revision: A linked as
                    // R1 and R2 gets Quantity 2 and Designator "R1, R2".
                    item.Quantity = links.Count(m => m.ChildItemRevisionGUID == revision.GUID);
                    item.Designator = string.Join(", ", links.Where(m => m.ChildItemRevisionGUID == revision.GUID).Select(m => m.HRID));
                    item.CreatedByName = revision.CreatedByName;

                    // If no state matches, State and StateColor stay null.
                    var lcs = lifeCycleStates.FirstOrDefault(m => m.GUID == revision.LifeCycleStateGUID);
                    if (lcs != null)
                    {
                        item.State = lcs.HRID;
                        item.StateColor = lcs.Color;
                    }

                    viewModel.ItemList.Add(item);
                }
            }

            return viewModel;
        }

        private static string EscapeFilterValue(string value)
        {
            // A null value passes through as null.
            return value == null ? null : value.Replace("'", "''");
        }
    }

    public class AspectDataItem 
    {
        public string Guid { get; set; }

        public string Hrid { get; set; }

        public string Comment { get; set; }

        public string Description { get; set; }

        public int Quantity { get; set; }

        public string Designator { get; set; }

        public string Vault { get; set; }

        public string CreatedByName { get; set; }

        public string State { get; set; }

        public string StateColor { get; set; }
    }
}
