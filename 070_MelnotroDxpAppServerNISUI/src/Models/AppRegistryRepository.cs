using Melnotro.DxpAppServer.NIS.UI.Classes;
using Melnotro.Sdk.DxpAppServer.AppRegistryServiceProxy;

namespace Melnotro.DxpAppServer.NIS.UI.Models
{
    /// <summary>
    /// The product catalog of the local App Registry (AppRegistryServiceUrl), or of the cloud one
    /// (appSetting AppRegistryServiceUrlCloud) when isCloud is set.
    /// </summary>
    public class AppRegistryRepository : IAppRegistryRepository
    {
        public ASR_Product[] GetAvailableProducts(string sessionId, int melnotroUpdate, bool isCloud)
        {
            var client = NISUtils.CreateAppRegClient(isCloud ? WebConfigManager.Instance.AppRegistryServiceUrlCloud : NISUtils.AppRegServiceUrl);
            return client.GetAvailableProducts(sessionId, melnotroUpdate);
        }
    }
}
