/*
 * Collects the available products that are not on the session's auto-update list, as UpdateItems
 * carrying each product's Guid, HRID and whether any version is flagged MelnotroUpdate. Create
 * leaves ProductExtensionsGuid at the empty string set by the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Melnotro.Sdk.DxpAppServer.Web;
using Melnotro.DxpAppServer.NIS.UI.Models;
using Melnotro.Sdk.DxpAppServer.NisServiceProxy;
using Melnotro.DxpAppServer.NIS.UI.Classes;


namespace Melnotro.DxpAppServer.NIS.UI.ViewModels
{
    public class AutoUpdateViewModel
    {

        public AutoUpdateViewModel()
        {
            Updates = new List<UpdateItem>();
            ProductExtensionsGuid = string.Empty;
        }
        public string ProductExtensionsGuid { get; set; }
        public List<UpdateItem> Updates { get; set; }
        public static AutoUpdateViewModel Create(INisRepository nisRepository, IAppRegistryRepository appRegistryRepository)
        {
            var model = new AutoUpdateViewModel();
            var autoUpdateProducts = nisRepository.GetAutoUpdateProducts(IDSUtils.CurrentUser().SessionID);
            var products = appRegistryRepository.GetAvailableProducts(IDSUtils.CurrentUser().SessionID, -1, false);
            // All returns true for an empty auto-update list, so then every available product is
            // kept, while a single matching HRID excludes the product. The query runs lazily,
            // once, during the foreach below.
            var ourLastProducts = products.Where(p => autoUpdateProducts.All(m => m != p.HRID)).Select(p => new { p.Guid, p.HRID, HasUpdate = p.Versions.Count(m => m.MelnotroUpdate) > 0 });

            foreach (var prod in ourLastProducts)
            {
                model.Updates.Add(new UpdateItem { Guid = prod.Guid, Hrid = prod.HRID, MelnotroUpdate = prod.HasUpdate });
            }

            return model;
        }

    }

}
