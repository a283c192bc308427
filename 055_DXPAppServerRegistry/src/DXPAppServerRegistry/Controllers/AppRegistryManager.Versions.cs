/*
 * Builds the product catalogue: active products are read in HRID order, subscription-required ones
 * are removed, versions are attached, products are filtered, and those left with no versions are
 * dropped. The two GetVersions overloads split products into owned and not-owned GUID lists and
 * query each group. Every step is timed through LogPerformanceData, which appends to the shared
 * logString field.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using DXPAppServerRegistry.Models;
using NLog;

namespace DXPAppServerRegistry.Controllers
{
    public partial class AppRegistryManager
    {
        public List<ASR_Product> GetProducts(int MelnotroUpdate)
        {
            Logger?.Debug("GetProducts: MelnotroUpdate = {0}", MelnotroUpdate);
            // Start of the timing chain; each LogPerformanceData call measures from the previous
            // call and then resets tickCount.
            var tickCount = Environment.TickCount;
            var dataEntities = dbConfiguration.CreateNewEntities();
            var products =
                    dataEntities.TBL_Products.Where((product) => product.Active == 1)
                    .OrderBy((product) => product.HRID).ToList();
            LogPerformanceData(ref tickCount, nameof(GetProducts));
            RemoveSubscriptionRequiredProducts(products);
            LogPerformanceData(ref tickCount, nameof(RemoveSubscriptionRequiredProducts));
            GetVersions(dataEntities, products, MelnotroUpdate);
            LogPerformanceData(ref tickCount, nameof(GetVersions));
            FilterRemovedOrHiddenOrOldProducts(products, false);
            // Runs after version loading and filtering, so any product whose Versions list ended
            // up empty is removed; Versions must be non-null here.
            products.RemoveAll((p) => p.Versions.Count == 0);
            LogPerformanceData(ref tickCount, nameof(FilterRemovedOrHiddenOrOldProducts));

            // Gathers every remaining version's Guid so resources can be matched against them in
            // one query.
            var versionGuids = new List<string>();
            foreach (var product in products)
            {
                versionGuids.AddRange(product.Versions.Select((version) => version.Guid).ToList());
            }

            var resources = dataEntities.TBL_ProductResources.Where((resource) =>
                (resource.Active == 1) && versionGuids.Contains(resource.ProductVersionGuid)).ToList();
            LogPerformanceData(ref tickCount, "GetResources");
            return products;
        }

        /// <summary>
        /// Appends "step, elapsed, " to logString and keeps the text until a call passes flushLog
        /// true, which traces and clears it. For example, prevCounter 1000 and a current tick of
        /// 1250 append "GetVersions, 250, " and set prevCounter to 1250.
        /// </summary>
        public void LogPerformanceData(ref int prevCounter, string stepName, bool flushLog = false)
        {
            var currTick = Environment.TickCount;
            logString += $"{stepName}, {currTick - prevCounter}, ";
            if (flushLog)
            {
                PerfLogger.Trace(logString);
                logString = "";
            }
            prevCounter = currTick;
        }

        private void GetVersions(ASR_PlatformVersion platformVersion, Entities dataEntities, List<ASR_Product> products,
            string productLineGUID)
        {
            List<string> guidOwnedList;
            List<string> guidList;
            GetProductGuidsLists(products, out guidOwnedList, out guidList);

            var versions = new List<ASR_ProductVersion>();
            GetNotOwnedVersions(platformVersion, dataEntities, guidList, versions);
            GetOwnedVersions(platformVersion, dataEntities, guidOwnedList, versions);

            // Tester accounts also get the not-owned test versions, appended to the same list.
            if (IsMelnotroTester())
            {
                GetNotOwnedVersionsForTest(platformVersion, dataEntities, guidList, versions);
            }

            // Update tracking is recorded only when pProduct is positive and a product line GUID
            // is given.
            if (platformVersion.pProduct > 0 && !string.IsNullOrEmpty(productLineGUID))
            {
                SetUpdateTracking(VersionHelper.VersionToString(platformVersion.pProduct), productLineGUID, dataEntities, "installed");
            }
        }

        private void GetVersions(Entities dataEntities, List<ASR_Product> products, int melnotroUpdate)
        {
            List<string> guidOwnedList;
            List<string> guidList;
            GetProductGuidsLists(products, out guidOwnedList, out guidList);

            var versions = new List<ASR_ProductVersion>();
            GetNotOwnedVersions(dataEntities, guidList, versions, melnotroUpdate);
            GetOwnedVersions(dataEntities, guidOwnedList, versions, melnotroUpdate);
        }
    }
}
