using System;
using System.Collections.Generic;
using System.Linq;
using Melnotro.DxpAppServer.NIS.UI.Models;
using Melnotro.Sdk.DxpAppServer.NisServiceProxy;
using Melnotro.Sdk.DxpAppServer.AppRegistryServiceProxy;
using Melnotro.NetConfiguration;
using Melnotro.DxpAppServer.NIS.UI.Classes;
using Melnotro.Sdk.DxpAppServer.Web;

namespace Melnotro.DxpAppServer.NIS.UI.ViewModels
{
    public class AcquiredProductViewModel
    {
        public AcquiredProductViewModel()
        {
            // Starts empty so the cloud block below can add names without a null check.
            DisabledProdExtNames = new List<string>();
        }

        public bool IsCloud
        {
            get;
            set;
        }

        public string CloudUserName
        {
            get;
            set;
        }

        public bool MelnotroUpdate
        {
            get;
            set;
        }

        public string ErrorMsg
        {
            get;
            set;
        }

        public DataState AcquiredProductState
        {
            get;
            set;
        }

        public IEnumerable<ASR_Product> AcquiredProductAndExtension
        {
            get;
            set;
        }

        public List<string> DisabledProdExtNames
        {
            get;
            set;
        }

        /// <summary>
        /// Create AcquiredProductViewModel
        /// </summary>
        public static AcquiredProductViewModel Create(INisRepository nisReposotory, IAppRegistryRepository appRegistryRepository, bool melnotroUpdate, bool isCloud, string productVersionGuid, bool isDeployment)
        {
            var acquiredProductViewModel = new AcquiredProductViewModel();
            acquiredProductViewModel.IsCloud = isCloud;
            acquiredProductViewModel.MelnotroUpdate = melnotroUpdate;
            acquiredProductViewModel.AcquiredProductState = DataState.dsNormal;

            IEnumerable<ASR_Product> allProducts = null;
            if (isCloud)
            {
                string errorMsg = string.Empty;
                string cloudUserName = string.Empty;
                allProducts = SessionManager.GetCloudItems(nisReposotory, appRegistryRepository, out cloudUserName, out errorMsg);
                acquiredProductViewModel.ErrorMsg = errorMsg;
                acquiredProductViewModel.CloudUserName = cloudUserName;
                // A non-empty error message marks the cloud list dsNoItems. Otherwise dsOk
                // replaces the dsNormal default set above.
                acquiredProductViewModel.AcquiredProductState = (string.IsNullOrEmpty(errorMsg) ? DataState.dsOk : DataState.dsNoItems);
            }
            else
            {
                allProducts = appRegistryRepository.GetAvailableProducts(IDSUtils.CurrentUser().SessionID, -1, isCloud);
            }
        
            // When null, AcquiredProductAndExtension stays null, and the disabling block below
            // checks for that.
            if (allProducts != null)
            {
                // This is a lazy query, so every later enumeration re-runs the filter over
                // allProducts. A product is kept if at least one of its versions has the requested
                // MelnotroUpdate flag, even when its other versions do not.
                acquiredProductViewModel.AcquiredProductAndExtension = allProducts.Where(p => p.Versions.Any(v => v.MelnotroUpdate == melnotroUpdate));

                if (isDeployment && !string.IsNullOrEmpty(productVersionGuid))
                {
                    //Step 1 Get all the products with the specified productVersionGuid
                    //       Find all the Platform-SpecificVersion outside of this product
                    //Step 2 Based on the specified PlatformVersion in Step 1, only pick-up the product version with the found PlatformVersion
                    ASR_Product product = allProducts.FirstOrDefault(p => p.Versions.Count(v => v.Guid == productVersionGuid) == 1);
                    // A product qualifies only if exactly one of its versions carries the GUID.
                    // When none does, the list is left without platform filtering.
                    if (product != null)
                    {
                        ASR_ProductVersion prodVersion = product.Versions.FirstOrDefault(v => v.Guid == productVersionGuid);
                        if (prodVersion != null)
                        {
                            foreach (ASR_Product asrProduct in acquiredProductViewModel.AcquiredProductAndExtension)
                            {
                                // This assigns Versions on the product objects themselves, so
                                // anything else holding them sees the trimmed arrays. Products
                                // left with no versions are dropped next.
                                asrProduct.Versions = asrProduct.Versions.Where(m => NISUtils.FindMatch(m.PlatformVersion.records, prodVersion.PlatformVersion.records)).ToArray();
                            }

                            acquiredProductViewModel.AcquiredProductAndExtension =
                                acquiredProductViewModel.AcquiredProductAndExtension.Where(m => m.Versions.Any());
                        }
                    }
                }

                if (!isDeployment)
                {
                    //Generally, supplier data is only used in deployment, 
                    //when packaging simply there is no need to see the supplier data
                    acquiredProductViewModel.AcquiredProductAndExtension =
                        acquiredProductViewModel.AcquiredProductAndExtension.Where(p => !p.HRID.StartsWith("Supplier_"));
                }
            }
   
            //disable some nodes:
            //when login cloud:
            //disable the older versoin of products if it is also avaiable in cloud machine catalog
            //disable the extesion if it is also avaiable in cloud machine catalog
            if (acquiredProductViewModel.IsCloud && acquiredProductViewModel.AcquiredProductState == DataState.dsOk && acquiredProductViewModel.AcquiredProductAndExtension != null)
            {
                ASR_Product[] allCloudProducts = appRegistryRepository.GetAvailableProducts(IDSUtils.CurrentUser().SessionID, -1, false);
                for (int i = 0; i < allCloudProducts.Length; i++)
                {
                    ASR_Product product = allCloudProducts[i];
                    foreach (ASR_ProductVersion version in product.Versions)
                    {
                        // Every cloud version is listed as HRID, space, version; for example, HRID
                        // "Abc" and version "3.0" give "Abc 3.0". The list is not deduplicated.
                        acquiredProductViewModel.DisabledProdExtNames.Add(product.HRID + " " + version.Version);
                        var matchingProduct = acquiredProductViewModel.AcquiredProductAndExtension.FirstOrDefault(m => m.HRID == product.HRID);
                        // Last() follows the order of the Versions array. The bare HRID is added
                        // only when the acquired product's final listed version equals this cloud
                        // version.
                        if (matchingProduct != null && matchingProduct.Versions != null && matchingProduct.Versions.Any() &&
                            matchingProduct.Versions.Last().Version == version.Version)
                        {
                            acquiredProductViewModel.DisabledProdExtNames.Add(matchingProduct.HRID);
                        }
                    }
                }
            }

            return acquiredProductViewModel;
        }
    }
}
