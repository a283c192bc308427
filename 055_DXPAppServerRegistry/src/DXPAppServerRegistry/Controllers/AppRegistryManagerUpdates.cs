using System.Collections.Generic;
using System.Linq;
using DXPAppServerRegistry.Models;

namespace DXPAppServerRegistry.Controllers
{
    /// <summary>
    /// The version queries GetVersions and GetUpdateProduct call that had no body: update versions past the installed
    /// one, the testers' extra versions and the update tracking.
    /// </summary>
    public partial class AppRegistryManager
    {
        /// <summary>
        /// Adds to each product the active, published versions the caller's trustees may see (an ACL entry with
        /// AccessRights above zero) that are newer than the installed pProduct (all when pProduct is 0). Lifecycle
        /// states and breaks are left to GetUpdateProduct.
        /// </summary>
        private void GetUpdateVersions(ASR_PlatformVersion platformVersion, Entities dataEntities, List<ASR_Product> products, string productLineGUID)
        {
            var productGuids = products.Select(product => product.Guid).ToList();
            var trusteeGuids = GetTrusteeGUIDs();
            long installed = platformVersion.pProduct;

            var versions = (from version in dataEntities.TBL_ProductVersions
                            join acl in dataEntities.TBL_ProductsACL
                            on version.RevisionGuid equals acl.ObjectGuid
                            where version.Active == 1
                                  && version.Status == "published"
                                  && productGuids.Contains(version.ProductGuid)
                                  && (installed == 0 || version.Version > installed)
                                  && acl.AccessRights > 0
                                  && trusteeGuids.Contains(acl.TrusteeGuid)
                            select version).ToList();

            foreach (var product in products)
            {
                product.Versions = versions.Where(version => version.ProductGuid == product.Guid)
                                           .GroupBy(version => version.Guid).Select(group => group.First()).ToList();
            }

            if (platformVersion.pProduct > 0 && !string.IsNullOrEmpty(productLineGUID))
            {
                SetUpdateTracking(VersionHelper.VersionToString(platformVersion.pProduct), productLineGUID, dataEntities, "installed");
            }
        }

        /// <summary>
        /// Testers also see the published versions of other publishers' products in every lifecycle state, not only
        /// the released ones GetNotOwnedVersions adds.
        /// </summary>
        private void GetNotOwnedVersionsForTest(ASR_PlatformVersion platformVersion, Entities dataEntities, List<string> notOwnedProductGuids, List<ASR_ProductVersion> productVersions)
        {
            if (notOwnedProductGuids.Count == 0)
            {
                return;
            }
            var listed = productVersions.Select(version => version.Guid).ToList();
            productVersions.AddRange(dataEntities.TBL_ProductVersions
                .Where(version => version.Active == 1 && version.Status == "published"
                                  && notOwnedProductGuids.Contains(version.ProductGuid) && !listed.Contains(version.Guid))
                .ToList());
        }

        /// <summary>
        /// Records which version of a product line a caller has (status "installed"); the registry keeps no table of
        /// installations, so the record goes to the log, as InstallationStatus does.
        /// </summary>
        private void SetUpdateTracking(string productVersion, string productLineGUID, Entities dataEntities, string status)
        {
            Logger.Info("UpdateTracking: user = {0}, productLineGUID = {1}, version = {2}, status = {3}",
                user != null ? user.UserId : "anonymous", productLineGUID, productVersion, status);
        }
    }
}
