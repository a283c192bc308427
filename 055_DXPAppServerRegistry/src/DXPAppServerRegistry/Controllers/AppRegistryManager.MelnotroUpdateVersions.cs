using Melnotro;
using Melnotro.NetConfiguration;
using System.Data;
using System.Data.Entity;
using DXPAppServerRegistry.Models;
using Melnotro.Sdk.DxpAppServer.IDSServiceProxy;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq.Expressions;
using System.Security.Claims;
using System.Security.Principal;
using Ionic.Zip;
using System.Linq;

namespace DXPAppServerRegistry.Controllers
{
    public partial class AppRegistryManager
    {
        /// <summary>
        /// Adds to productVersions every active, published version of an owned product that the
        /// current user or one of the user's teams or groups can reach through an ACL entry with
        /// AccessRights above zero. A melnotroUpdate of -1 matches every update value.
        /// </summary>
        private void GetOwnedVersions(
            Entities dataEntities,
            List<string> ownedProductGuids,
            List<ASR_ProductVersion> productVersions,
            int melnotroUpdate)
        {
            // With no owned products the method returns without querying, leaving productVersions
            // as it was.
            if (ownedProductGuids.Count > 0)
            {
                //allowed trustees are own user and teams and groups which user belongs to
                var trusteeGuids = GetTrusteeGUIDs();

                /* # SQL query that represents LINQ below #
                 *
                 * SELECT v.* --v.ProductGuid 
                 * FROM dbo.TBL_ProductVersions as v
                 * INNER JOIN dbo.TBL_ProductsACL as acl ON v.RevisionGuid = acl.ObjectGuid
                 * WHERE
                 *  v.Active = 1 AND
                 *  (
                 *      (<melnotroUpdate> = -1 OR v.MelnotroUpdate = <melnotroUpdate>) AND
                 *      v.Status = 'published'
                 *  ) AND
                 *  v.ProductGuid IN ( SELECT 'guid1', 'guid2',... ) AND
                 *  acl.AccessRights > 0  AND
                 *  acl.TrusteeGuid IN ( SELECT 'trustee1', 'trustee2',... )
                 */

                var queryRes = from version in
                    dataEntities.TBL_ProductVersions
                               join acl in dataEntities.TBL_ProductsACL
                    on new { ObjectGuid = version.RevisionGuid, Active = true, Mine = true }
                    equals new { ObjectGuid = acl.ObjectGuid, Active = acl.AccessRights > 0, Mine = trusteeGuids.Contains(acl.TrusteeGuid) }
                               where version.Active == 1
                               && ((melnotroUpdate == -1 || version.MelnotroUpdate == melnotroUpdate) && version.Status == "published")
                               && ownedProductGuids.Contains(version.ProductGuid)
                               select new { version };

                // ToList runs the query here, while the context is open. A version reached through
                // several matching ACL rows is added once per row.
                productVersions.AddRange(queryRes.Select(row => row.version).ToList());
            }
        }



        /// <summary>
        /// Like GetOwnedVersions, but also keeps only versions whose LifeCycleStateGuid is one of
        /// the two listed values, so products the user does not own show only those lifecycle
        /// states.
        /// </summary>
        private void GetNotOwnedVersions(
            Entities dataEntities,
            List<string> notOwnedProductGuids,
            List<ASR_ProductVersion> productVersions,
            int melnotroUpdate)
        {
            // With an empty list the query is skipped and productVersions is left unchanged, so
            // Contains never gets an empty set.
            if (notOwnedProductGuids.Count > 0)
            {
                //allowed trustees are own user and teams and groups which user belongs to
                var trusteeGuids = GetTrusteeGUIDs();

                /* # SQL query that represents LINQ below #
                 *
                 * SELECT v.* --v.ProductGuid 
                 * FROM dbo.TBL_ProductVersions as v
                 * INNER JOIN dbo.TBL_ProductsACL as acl ON v.RevisionGuid = acl.ObjectGuid
                 * WHERE
                 *  v.Active = 1 AND
                 *  (
                 *      (<melnotroUpdate> = -1 OR v.MelnotroUpdate = <melnotroUpdate>) AND
                 *      (v.LifeCycleStateGuid = 'B4D29A9A-68F9-4531-9899-33186E4F21B3' OR v.LifeCycleStateGuid = 'D4D29A91-68C9-4531-9899-33184E4F21B0') AND
                 *      v.Status = 'published'
                 *  ) AND
                 *  v.ProductGuid IN ( SELECT 'guid1', 'guid2',... ) AND
                 *  acl.AccessRights > 0  AND
                 *  acl.TrusteeGuid IN ( SELECT 'trustee1', 'trustee2',... )
                 */

                var queryRes = from version in
                    dataEntities.TBL_ProductVersions
                               join acl in dataEntities.TBL_ProductsACL
                    on new { ObjectGuid = version.RevisionGuid, Active = true, Mine = true }
                    equals new { ObjectGuid = acl.ObjectGuid, Active = acl.AccessRights > 0, Mine = trusteeGuids.Contains(acl.TrusteeGuid) }
                               where version.Active == 1
                               && ((melnotroUpdate == -1 || version.MelnotroUpdate == melnotroUpdate)
                               && (version.LifeCycleStateGuid == "B4D29A9A-68F9-4531-9899-33186E4F21B3" || version.LifeCycleStateGuid == "D4D29A91-68C9-4531-9899-33184E4F21B0")
                               && version.Status == "published")
                               && notOwnedProductGuids.Contains(version.ProductGuid)
                               select new { version };

                productVersions.AddRange(queryRes.Select(row => row.version).ToList());
            }
        }

        /// <summary>
        /// Splits the products into owned and not owned GUID lists. OwnProduct is set from
        /// IsUserAdmin alone, so every product ends up in the same list: all owned for an admin,
        /// all not owned otherwise.
        /// </summary>
        private void GetProductGuidsLists(
            List<ASR_Product> products,
            out List<string> ownedProductGuids,
            out List<string> notOwnedProductGuids)
        {
            // An empty string stands in for a missing user so ToUpper is never called on null.
            var userGuid = user != null ? user.AccountId.ToUpper() : string.Empty;
            ownedProductGuids = new List<string>();
            notOwnedProductGuids = new List<string>();
            foreach (var product in products)
            {
                // IsUserAdmin is called once for each product. Empty products gives two empty
                // lists.
                if (IsUserAdmin())
                {
                    product.OwnProduct = true;
                }
                else
                {
                    product.OwnProduct = false;
                }
                if (product.OwnProduct)
                {
                    ownedProductGuids.Add(product.Guid);
                }
                else
                {
                    notOwnedProductGuids.Add(product.Guid);
                }
            }
        }


        /// <summary>
        /// Returns the full path of the one file directly inside payloadDir. Subfolders are not
        /// searched.
        /// </summary>
        private string GetInstallerExePath(string payloadDir)
        {
            var files = Directory.GetFiles(payloadDir);
            // there should only be one file (the .exe to launch)
            if (files.Length != 1) throw new Exception(ErrorMessages.InvalidPayloadSingleFileExpected());
            // Directory.GetFiles gives full paths, so this path can be used as it is.
            return files[0];
        }

    }
}
