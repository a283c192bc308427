using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

using System.ServiceModel.Syndication;
using DXPAppServerRegistry.Models;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Common;
using System.Dynamic;

namespace DXPAppServerRegistry.Controllers
{
    public partial class AppRegistryManager
    {
        /// <summary>
        /// Collects candidate versions of the products in notOwnedProductGuids. Rows with
        /// MelnotroUpdate 0 must fit the platform's pDXP, pEDP, pMaxDXP and pMaxEDP bounds, where
        /// zero on either side means no bound. Other rows must be above pProduct and below the
        /// lowest IsBreak version above it across all listed products. For example, pProduct 10
        /// with breaks at 15 and 20 keeps 11 to 14, and pProduct 0 has no upper limit.
        /// </summary>
        private void GetNotOwnedVersions(ASR_PlatformVersion platformVersion, Entities dataEntities, List<string> notOwnedProductGuids, List<ASR_ProductVersion> productVersions)
        {
            // An empty list skips the query and leaves productVersions unchanged.
            if (notOwnedProductGuids.Count > 0)
            {
                var trusteeGuids = GetTrusteeGUIDs();

                // Results are appended, not replacing what productVersions holds. The join keeps
                // versions with an ACL row that grants rights above zero to a GUID from
                // GetTrusteeGUIDs. Each matching row adds its own copy of the version.
                productVersions.AddRange(
                     (from version in dataEntities.TBL_ProductVersions
                      join acl in dataEntities.TBL_ProductsACL on new { Object = version.RevisionGuid, Active = true, Mine = true } equals new { Object = acl.ObjectGuid, Active = acl.AccessRights > 0, Mine = trusteeGuids.Contains(acl.TrusteeGuid) }
                      where
                          version.Active == 1
                          && (
                                (version.MelnotroUpdate == 0
                                  && (version.pDXP == 0 || version.pDXP <= platformVersion.pDXP || platformVersion.pDXP == 0)
                                  && (version.pEDP == 0 || version.pEDP <= platformVersion.pEDP || platformVersion.pEDP == 0)
                                  && (version.pMaxDXP == 0 || version.pMaxDXP > platformVersion.pMaxDXP || platformVersion.pMaxDXP == 0)
                                  && (version.pMaxEDP == 0 || version.pMaxEDP > platformVersion.pMaxEDP || platformVersion.pMaxEDP == 0))
                             || (version.MelnotroUpdate != 0
                                  && version.Version > platformVersion.pProduct // Version filter mechanism
                                  && (platformVersion.pProduct == 0
                                      || version.Version < (dataEntities.TBL_ProductVersions.Any(v =>
                                                    v.Version > platformVersion.pProduct
                                                && v.IsBreak == 1
                                                && notOwnedProductGuids.Contains(v.ProductGuid)
                                        ) ? dataEntities.TBL_ProductVersions.Where(v =>
                                                    v.Version > platformVersion.pProduct
                                                && v.IsBreak == 1
                                                && notOwnedProductGuids.Contains(v.ProductGuid)
                                        ).OrderBy(v => v.Version).FirstOrDefault().Version : long.MaxValue))))
                          && (version.LifeCycleStateGuid == "B4D29A9A-68F9-4531-9899-33186E4F21B3" || version.LifeCycleStateGuid == "D4D29A91-68C9-4531-9899-33184E4F21B0")
                          && version.Status == "published"
                          && notOwnedProductGuids.Contains(version.ProductGuid)

                      select version).ToList());
            }
            return;

        }
    }
}
