using System;
using System.Linq;
using System.Collections.Generic;
using System.Security;
using System.Web;
using System.Web.Mvc;
using System.ServiceModel;
using System.Security.Cryptography;
using DXPAppServerRegistry.Models;
using System.Collections.Concurrent;

using System.Data.Entity;
using System.Data.Entity.Validation;

namespace DXPAppServerRegistry.Controllers
{  
    public partial class AppRegistryManager
    {
        #region access functions
        /// <summary> 
        /// Retieve all the productversions for a platformversion with an acl that grants access to the current trustees
        /// </summary>
        /// <param name="platformVersion">The platform version</param>
        /// <param name="dataEntities">Data context with all the data</param>
        /// <param name="ownedProductGuids">The guids of the owned products</param>
        /// <param name="productVersions">PV object to which the nonrevoked versions will be added</param>
        private void GetOwnedVersions(ASR_PlatformVersion platformVersion, Entities dataEntities, List<string> ownedProductGuids, List<ASR_ProductVersion> productVersions)
        {
            // With no owned products nothing is added and no query runs.
            if (ownedProductGuids.Count > 0)
            {
                var trusteeGuids = GetTrusteeGUIDs();

                // A version joins only with ACL rows on its RevisionGuid that give one of the
                // current trustees positive AccessRights. Active, published, owned versions then
                // pass one of two branches. Non-Melnotro updates must fit the platform's pDXP/pEDP
                // minimums and exceed its pMax values; a zero on either side skips that check.
                // Melnotro updates must lie above pProduct and below the first owned breaking
                // release after it. For example, pProduct 5 with breaks at 8 and 12 admits 6 and
                // 7. Any is tested first so FirstOrDefault is never read on an empty set. With no
                // later break, or pProduct 0, there is no upper bound.
                var versionWithACLPairs = from version in dataEntities.TBL_ProductVersions // For every Product Version
                                          join acl in dataEntities.TBL_ProductsACL// on its own ACL
                                          on new { Object = version.RevisionGuid, Active = true, Mine = true }
                                          equals new { Object = acl.ObjectGuid, Active = acl.AccessRights > 0, Mine = trusteeGuids.Contains(acl.TrusteeGuid) }
                                          where version.Active == 1
                                                && (version.MelnotroUpdate == 0 && (version.pDXP == 0 || version.pDXP <= platformVersion.pDXP || platformVersion.pDXP == 0) && (version.pEDP == 0 || version.pEDP <= platformVersion.pEDP || platformVersion.pEDP == 0) &&
                                                                        (version.pMaxDXP == 0 || version.pMaxDXP > platformVersion.pMaxDXP || platformVersion.pMaxDXP == 0) && (version.pMaxEDP == 0 || version.pMaxEDP > platformVersion.pMaxEDP || platformVersion.pMaxEDP == 0) || 
                                                                        version.MelnotroUpdate != 0 && version.Version > platformVersion.pProduct
                                                                        && (platformVersion.pProduct == 0
                                                                            || version.Version < (dataEntities.TBL_ProductVersions.Any(v => v.Version > platformVersion.pProduct && v.IsBreak == 1 && ownedProductGuids.Contains(v.ProductGuid))
                                                                                                    ? (from v in dataEntities.TBL_ProductVersions
                                                                                                       where v.Version > platformVersion.pProduct && v.IsBreak == 1 && ownedProductGuids.Contains(v.ProductGuid)
                                                                                                       orderby v.Version ascending
                                                                                                       select v).FirstOrDefault().Version
                                                                                                    : long.MaxValue)))
                                                                        && version.Status == "published"
                                                                        && ownedProductGuids.Contains(version.ProductGuid)
                                          select version;

                // ToList runs the query, and the results are appended to any entries already
                // present.
                productVersions.AddRange(versionWithACLPairs.ToList());
            }
        }
        #endregion
        }
}
