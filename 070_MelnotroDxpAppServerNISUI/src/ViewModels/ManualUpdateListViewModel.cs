/*
 * Pairs each local product with the cloud product of the same HRID to offer manual updates. Create
 * reads the auto-update HRIDs and local products from the repositories, fetches cloud items
 * through SessionManager, sets State from the returned error message, then joins on HRID into
 * UpdateItems.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Melnotro.Sdk.DxpAppServer.Web;
using Melnotro.Sdk.DxpAppServer.AppRegistryServiceProxy;
using Melnotro.DxpAppServer.NIS.UI.Classes;
using Melnotro.DxpAppServer.NIS.UI.Models;

namespace Melnotro.DxpAppServer.NIS.UI.ViewModels
{
    public class ManualUpdateListViewModel
    {

        public ManualUpdateListViewModel()
        {
            Updates = new List<UpdateItem>();
            // Create always overwrites this default.
            State = DataState.dsNotAuthenticated;
        }
        public List<UpdateItem> Updates { get; set; }
        public DataState State { get; set; }
        public string ErrorMsg { get; set; }

        public bool ExpandAllGroups { set; get; }
        public static ManualUpdateListViewModel Create(INisRepository nisRepository, IAppRegistryRepository appRegistryRepository)
        {
            var model = new ManualUpdateListViewModel();
            var autoUpdateProducts = nisRepository.GetAutoUpdateProducts(IDSUtils.CurrentUser().SessionID);
            // Products with no versions are filtered out here and for the cloud items, which keeps
            // the Last() calls in the join from throwing.
            var localProducts =
                appRegistryRepository.GetAvailableProducts(IDSUtils.CurrentUser().SessionID, -1, false).Where(m => m.Versions.Any());
            string errormessage = string.Empty; string license = string.Empty;
            var cloudProducts = SessionManager.GetCloudItems(nisRepository, appRegistryRepository, out license, out errormessage).Where(m => m.Versions.Any());
            model.ErrorMsg = errormessage;
            model.State = String.IsNullOrEmpty(errormessage) ? DataState.dsNormal : DataState.dsError;

            var updates = (from lp in localProducts
                          join cp in cloudProducts on lp.HRID equals cp.HRID
                          select new UpdateItem
                              {
                                  // Guid packs the local product GUID and the latest cloud version
                                  // GUID as "local|cloud". E.g. local last version 1.0 against
                                  // cloud 1.2 gives Hrid "X 1.2" and HasLastVersion true, since
                                  // the two Last() versions differ.
                                  Guid = lp.Guid + "|" + cp.Versions.Last().Guid,
                                  Hrid = lp.HRID + " " + cp.Versions.Last().Version,
                                  MelnotroUpdate = lp.Versions.Any(m => m.MelnotroUpdate),
                                  HasLastVersion = (lp.Versions.Last().Version != cp.Versions.Last().Version),
                                  IsAutoUpdate = autoUpdateProducts.Any(m => m == lp.HRID)
                              });
            model.Updates.AddRange(updates);
            

            return model;
        }

    }

}
