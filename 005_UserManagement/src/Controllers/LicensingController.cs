/*
 * Builds a JSON summary of license bundles, installed licenses, per-user bundle assignments and a
 * feature-by-bundle status grid, and changes which bundle a user has. Index loads one
 * LicensesViewModel and derives everything from it. The grid pairs every feature with every bundle
 * and asks the local getFeatureStatus lambda for each cell. UpdateUserBundle passes the user id
 * and bundle name to a static method on the same view model.
 */
using System;
using System.Linq;
using Melnotro.DxpAppServer.Shell.Classes.CommonViewModels;
using Melnotro.Sdk.DxpAppServer.IDSServiceProxy;
using UserManagement.Classes;
using UserManagement.Controllers;
using UserManagement.ViewModels;
using System.Web.Mvc;
using UserManagement.Classes.API;

namespace UserManagement.Controllers
{
    public class LicensingController : Controller
    {
        public JsonResult Index()
        {
            var model = new LicensesViewModel(false);

            // Each cell is NotEnabled if the bundle lacks the feature, and LicenseInstalled if the
            // bundle itself has a license. Otherwise it is LicenseInstalled when any licensed
            // bundle offers the same feature, and NotInstalled when none does. Example: feature F
            // is in bundle A, which has no license, and in bundle B, which is licensed. Cell A/F
            // then reads LicenseInstalled because of B.
            Func<TFeaureBundle, string, int> getFeatureStatus = (bundle, featureName) =>
            {
                
                var license = model.Licenses.FirstOrDefault(m => m.Name == bundle.BundleName);
                if (!bundle.Features.Exists(m=> m == featureName))
                {
                    return (int)FeatureStatus.NotEnabled;
                }

                if (license != null)
                {
                    return (int) FeatureStatus.LicenseInstalled;
                }

                // True when at least one bundle that has a license also lists this feature.
                var hasSameFeature = 
                    model.Bundles.Any(m => model.Licenses.Count(l => l.Name == m.BundleName) > 0 && m.Features.Exists(f => f == featureName));
                if (!hasSameFeature)
                {
                    return (int)FeatureStatus.NotInstalled;
                }

                return (int)FeatureStatus.LicenseInstalled;
            };
           
            var featureList = from feature in model.FeatureSet
                              from bundle in model.Bundles
                              select new
                              {
                                  BundleName = bundle.BundleName,
                                  FeatureCategory = feature.Category,
                                  FeatureName = feature.FeatureName,
                                  FeatureSysName = feature.FeatureSystemName,
                                  FeatureStatus = getFeatureStatus(bundle, feature.FeatureSystemName)
                              };

            // Cells are grouped by category, then by feature display name, and each group's cells
            // are keyed by bundle name. ToDictionary throws if two cells in one group share a
            // bundle name, for example when two features in a category have the same display name.
            var result = featureList.GroupBy(feature => feature.FeatureCategory)
                .Select(f => new
                {
                    FeatureCategory = f.Key,
                    FeatureListItems = f.GroupBy(r => r.FeatureName)
                        .Select(g => new
                        {
                            FeatureName = g.Key,
                            Items = g.ToDictionary(k => k.BundleName, v => v),
                        })
                });

            var licenses = from l in model.Licenses
                           select new
                           {
                               Name = l.Name,
                               DueDate = l.DueDate.ToShortDateString(),
                               Seats = l.DueDate < DateTime.Now ? "—" : string.Format("{0}/{1}", l.SeatLeft, l.SeatCount)
                           };
            
            return Json(new
                        {
                            Bundles = model.Bundles,
                            Users = model.UsersBundles,
                            Licenses = licenses,
                            FeatureSet = result,
                            BundleNames = model.GetBundleList()
                        }, 
                        JsonRequestBehavior.AllowGet);
        }
    
        [HttpPut]
        public ActionResult UpdateUserBundle(string userId, string bundleName) 
        {
            // Double quotes are stripped from the bundle name, so a JSON-quoted value "\"Pro\""
            // arrives as Pro.
            LicensesViewModel.UpdateUserFeatures(userId, bundleName.Replace("\"", String.Empty));
            return Content("Ok");
        }       
    }
}
