/*
 * Backs the create and edit forms for vault folders. Both Create overloads fill the folder-type
 * list and the naming-scheme choices. The overload taking a folder GUID also copies that folder's
 * fields and its naming-scheme parameter. FolderWrapper pairs a folder type with an image path
 * built from its GUID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Melnotro.Sdk.DxpAppServer;
using VaultExplorer.Models;

namespace VaultExplorer.ViewModel
{
    public class VaultFoldersViewModel
    {
        public String FolderTypeGuid { get; set; }
        public String Guid { get; set; }
        public String Hrid { get; set; }
        public String Description { get; set; }
        public String ParentFolderGuid { get; set; }
        public List<FolderWrapper> VaultFoldersList { get; set; }
        public String ItemNamingScheme { get; set; }
        public List<String> ItemNamingSchemeList { get; set; }
        
        public VaultFoldersViewModel()
        {
            VaultFoldersList = new List<FolderWrapper>();
            ItemNamingSchemeList = new List<String>();
        }

        public static VaultFoldersViewModel Create(IVaultRepository vaultRepository)
        {
            var model = new VaultFoldersViewModel();
            // The new-folder form starts with this fixed folder type GUID selected.
            model.FolderTypeGuid = "28E8A24F-56A4-4384-93B1-BEC0FB2687AD";
            FillVaultFoldersList(model.VaultFoldersList, vaultRepository);
            model.ItemNamingSchemeList = vaultRepository.ItemNamingSchemeList;
            return model;
        }

        public static VaultFoldersViewModel Create(string folderGuid, IVaultRepository vaultRepository)
        {
            var folder = vaultRepository.GetFolderByGUID(folderGuid);

            var model = new VaultFoldersViewModel();
            // The folder-type list is filled the same way as for a new folder, so the edit form
            // offers every type.
            FillVaultFoldersList(model.VaultFoldersList, vaultRepository);

            model.Guid = folder.GUID;
            model.Hrid = folder.HRID;
            model.Description = folder.Description;
            model.FolderTypeGuid = folder.FolderTypeGUID;
            model.ParentFolderGuid = folder.ParentFolderGUID;
            model.ItemNamingSchemeList = vaultRepository.ItemNamingSchemeList;

            // Storing item naming scheme
            var itemNamingSchemeParam = folder.FolderParameters.FirstOrDefault(p => p.HRID == vaultRepository.NamingSchemeParam);
            // The parameter is matched by HRID against the repository's NamingSchemeParam. When no
            // parameter matches, ItemNamingScheme stays null.
            if(itemNamingSchemeParam != null)
            {
                model.ItemNamingScheme = itemNamingSchemeParam.DefaultValue;
            }

            return model;
        }

        private static void FillVaultFoldersList(List<FolderWrapper> vaultFoldersList,
            IVaultRepository vaultRepository)
        {
            // Each folder type becomes one wrapper, in the order GetFolderTypes returns them. The
            // list is appended to, not cleared.
            foreach (var folder in vaultRepository.GetFolderTypes())
            {
                vaultFoldersList.Add(new FolderWrapper { Guid = folder.GUID, Hrid = folder.HRID });
            }
        }
    }

    public class FolderWrapper
    {
        public String Guid { get; set; }
        public String Hrid { get; set; }
        /// <summary>
        /// The GUID is inserted as is, so Guid "ABC" gives
        /// "~/EmbeddedContent/Content.VaultExplorerContent.Images.Folders.ABC.png" and a null Guid
        /// gives "...Folders..png".
        /// </summary>
        public String ImageUrl { get { return String.Format("~/EmbeddedContent/Content.VaultExplorerContent.Images.Folders.{0}.png", Guid); } }
    }
}
