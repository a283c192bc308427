/*
 * Lists the available products whose HRID appears among the session's auto-update products, one
 * UpdateItem per match. Create fetches both lists with the current user's session ID, joins them,
 * and copies the results into Updates, while State keeps the dsNormal value set by the
 * constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Melnotro.DxpAppServer.NIS.UI.Models;
using Melnotro.Sdk.DxpAppServer.Web;
using Melnotro.Sdk.DxpAppServer.NisServiceProxy;
using Melnotro.DxpAppServer.NIS.UI.Classes;

namespace Melnotro.DxpAppServer.NIS.UI.ViewModels
{
    public class AutoUpdateListViewModel
    {

        public AutoUpdateListViewModel()
        {
            Updates = new List<UpdateItem>();
            State = DataState.dsNormal;
        }
        public List<UpdateItem> Updates { get; set; }
        public DataState State { get; set; }
        public static AutoUpdateListViewModel Create(INisRepository nisRepository, IAppRegistryRepository appRegistryRepository)
        {
            var model = new AutoUpdateListViewModel();
            var autoUpdateProducts = nisRepository.GetAutoUpdateProducts(IDSUtils.CurrentUser().SessionID);
            var products = appRegistryRepository.GetAvailableProducts(IDSUtils.CurrentUser().SessionID, -1, false);
            // Inner join on HRID: a product absent from the auto-update list is dropped, and an
            // HRID listed twice yields two items. HasUpdate is true if any version is flagged,
            // e.g. version flags [false, true] give true.
            var ourLastProducts = products.Join(autoUpdateProducts, p => p.HRID, aup => aup, (p, aup) =>
                new
                {
                    p.Guid,
                    p.HRID,
                    HasUpdate = p.Versions.Count(m => m.MelnotroUpdate) > 0
                });

            foreach (var prod in ourLastProducts)
            {
                model.Updates.Add(new UpdateItem { Guid = prod.Guid, Hrid = prod.HRID, MelnotroUpdate = prod.HasUpdate });
            }

            return model;
        }

    }

}
