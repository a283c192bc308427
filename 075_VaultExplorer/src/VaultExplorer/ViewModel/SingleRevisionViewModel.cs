/*
 * Loads one vault item with the revision to display and the folder chain above that revision,
 * starting from either an item GUID or a revision GUID. Both factories set not-found flags instead
 * of throwing and return early, so ParentFolderList stays null whenever a flag is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Melnotro.Sdk.DxpAppServer;
using VaultExplorer.Models;

namespace VaultExplorer.ViewModel
{
    public class SingleRevisionViewModel
    {
        public VaultItem Item { get; set; }
        public bool ItemNotFound { get; set; }
        public VaultItemRevision Revision { get; set; }
        public bool RevisionNotFound { get; set; }
        public Dictionary<String, String> ParentFolderList { get; set; }

        public static SingleRevisionViewModel CreateByItemGuid(string itemGuid, IVaultRepository vaultRepository)
        {
            var model = new SingleRevisionViewModel();
            model.Item = vaultRepository.GetItemByGuid(itemGuid);

            if(model.Item == null)
            {
                model.ItemNotFound = true;
                model.RevisionNotFound = true;
                return model;
            }

            // The helper's effective revision is preferred. When it is null, the last element of
            // Revisions is taken in stored order with no sorting, so for A, B, C it takes C.
            model.Revision = VaultTypesHelper.EffectiveRevision(model.Item);

            if(model.Revision == null)
            {
                if(model.Item.Revisions == null || !model.Item.Revisions.Any())
                {
                    model.RevisionNotFound = true;
                    return model;
                }
                model.Revision = model.Item.Revisions.Last();
            }

            var parentFolderList = new Dictionary<String, String>();
            // GetParentFolders fills the dictionary passed in, starting from the revision's folder
            // rather than the item's.
            vaultRepository.GetParentFolders(model.Revision.FolderGUID, parentFolderList);
            model.ParentFolderList = parentFolderList;

            return model;
        }

        public static SingleRevisionViewModel CreateByRevisionGuid(string revisionGuid, IVaultRepository vaultRepository)
        {
            var model = new SingleRevisionViewModel();
            model.Revision = vaultRepository.GetItemRevisionByGuid(revisionGuid);

            // A missing revision sets both flags, because the item is found only through it.
            if(model.Revision == null)
            {
                model.ItemNotFound = true;
                model.RevisionNotFound = true;
                return model;
            }

            model.Item = vaultRepository.GetItemByGuid(model.Revision.ItemGUID);

            // RevisionNotFound stays false here and Revision stays set, so the revision is still
            // available while the item is reported missing.
            if(model.Item == null)
            {
                model.ItemNotFound = true;
                return model;
            }

            var parentFolderList = new Dictionary<String, String>();
            vaultRepository.GetParentFolders(model.Revision.FolderGUID, parentFolderList);
            model.ParentFolderList = parentFolderList;

            return model;
        }
    }
}
