/*
 * Resolves the update package a client should get for one product. GetUpdateProduct loads the
 * active product by upper-cased GUID, hands it to the shared version and visibility filters, and
 * finds the lowest break version at or above the client's start version. It then prunes versions
 * by lifecycle state, fills in download URLs through a lazily created vaultHelper field, and
 * blanks URLs from the break onward. Null means no product or no version survived.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using DXPAppServerRegistry.Models;
using NLog;

namespace DXPAppServerRegistry.Controllers
{
	#region public class AppRegistryManager
	public partial class AppRegistryManager
	{
		private static readonly AppsServerConfig Config = AppsServerConfigWrapper.Instance;
		private static readonly Logger Logger = LogManager.GetCurrentClassLogger();
		private static readonly Logger PerfLogger = LogManager.GetLogger("performance");

		#region private FilterProductVersionsByLifecycleAndBreak
		/// <summary>
		/// Keeps only versions in the two listed lifecycle states; for a development user it also
		/// keeps the highest version below the break. Example: versions 1,2,3,5 with break 4 give
		/// 3, so version 3 stays in any state. If no version lies below the break, Max returns null
		/// and only the two states remain.
		/// </summary>
		private void FilterProductVersionsByLifecycleAndBreak(ASR_Product product, long? breakVersion)
		{
			if (product == null) return;

			if (IsUserProductDevelopment())
			{
				long? lastVersionBeforeBreak;
				// A null or non-positive break means no break applies, so the highest version of
				// all is kept.
				if (breakVersion.HasValue && breakVersion.Value > 0)
					lastVersionBeforeBreak = product.Versions.Where(v => v.Version < breakVersion).Max(v => v.Version);
				else
					lastVersionBeforeBreak = product.Versions.Max(v => v.Version);

				product.Versions.RemoveAll(v =>
					v.LifeCycleStateGuid != "B4D29A9A-68F9-4531-9899-33186E4F21B3" &&
					v.LifeCycleStateGuid != "D4D29A91-68C9-4531-9899-33184E4F21B0" &&
					v.Version != lastVersionBeforeBreak);
				return;
			}

			product.Versions.RemoveAll(v =>
				v.LifeCycleStateGuid != "B4D29A9A-68F9-4531-9899-33186E4F21B3" &&
				v.LifeCycleStateGuid != "D4D29A91-68C9-4531-9899-33184E4F21B0");
		}
		#endregion

		#region public GetUpdateProduct
		public ASR_Product GetUpdateProduct(string productGuid, ASR_PlatformVersion platformVersion, string licenseCode)
		{
			Logger.Debug("GetProduct: productGuid = {0}", productGuid);
			if (string.IsNullOrEmpty(productGuid)) throw new Exception(ErrorMessages.EmptyIdentifierError("ProductGUID"));

			Entities dataEntities = dbConfiguration.CreateNewEntities();
			List<ASR_Product> dbProducts = dataEntities.TBL_Products.Where(products => 
				products.Guid == productGuid.ToUpper() && products.Active == 1).ToList();
			ASR_Product product = dbProducts.FirstOrDefault();
			// Only the first active match is used; duplicate GUIDs are ignored.
			if (product == null) return null;


			// A missing platform version becomes a default object, so pProduct below reads its
			// default value instead of throwing.
			if (platformVersion == null) platformVersion = new ASR_PlatformVersion();
			GetUpdateVersions(platformVersion, dataEntities, new List<ASR_Product> { product }, product.ProductLineGuid);
			FilterRemovedOrHiddenOrOldProducts(new List<ASR_Product>{product}, false);

			// Exits early so Min below never runs on an empty list.
			if (product.Versions.Count == 0) return null;


			#region Take out product versions before break
			// Example: pProduct 0 with versions 3..7 starts the break search at 3.
			var firstVersion = platformVersion.pProduct;	// Old clients use zero
			if (firstVersion == 0) firstVersion = product.Versions.Min(v => v.Version).Value;	// New clients use first    
			      
			ASR_ProductVersion breakVersion = null;
			using (var breakEntities = dbConfiguration.CreateNewEntities())
			{
				// This finds the lowest break version of this product at or above the start version.
				breakVersion = breakEntities.TBL_ProductVersions
					.OrderBy(v => v.Version)
					.FirstOrDefault(v => v.IsBreak == 1 && v.Version >= firstVersion && v.ProductGuid == product.Guid);
			}
			#endregion

			#region URL handle
			// The helper is created once and then reused by later calls on this instance.
			if (vaultHelper == null)
			{
				var vaultClient = VaultHelper.GetAdminVaultClient();
				var urlPrefix = Config.WebServiceUrl;
				// Keeps the text before the first colon, e.g. "host:8080/svc" becomes "//host";
				// with no colon the whole URL is used.
				urlPrefix = "//" + urlPrefix.Substring(0, urlPrefix.IndexOf(":", StringComparison.Ordinal) >= 0 ? 
					urlPrefix.IndexOf(":", StringComparison.Ordinal) : urlPrefix.Length);
				vaultHelper = new VaultHelper(vaultClient.SessionID, Config.VaultInstallServiceUrl, urlPrefix);
			}


			// Runs after the break lookup because development users need the break to choose their
			// extra version.
			FilterProductVersionsByLifecycleAndBreak(product, breakVersion == null ? null : breakVersion.Version);
			#endregion

			if (user != null)
			{
				
				vaultHelper.SetProductsVersionsURLs(new List<ASR_Product>{product});

				// Versions at or past the break stay listed but get no download URL.
				if (breakVersion != null)
				{
					product.Versions.ForEach(v =>
					{
						if (v.Version >= breakVersion.Version)
							v.URL = string.Empty;
					});
				}
			}

			// Filtering and URL clearing can leave nothing to offer.
			if (product.Versions.Count == 0) return null;

			var version = product.Versions.Last();
			List<ASR_ProductResource> resources = dataEntities.TBL_ProductResources.Where(resource =>
				resource.Active == 1 && resource.ProductVersionGuid == version.Guid).ToList();
			// Resource URLs are set for the whole product after the version checks have passed.
			vaultHelper.SetProductsResourcesURLs(new List<ASR_Product> { product });

			return (product);
		}
		#endregion
	}
	#endregion
}
