using System.Web;
using System.Web.Mvc;
using Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService;
using Melnotro.DxpAppServer.NIS.UI.ViewModels;
using DxpServerSDK;

namespace Melnotro.DxpAppServer.NIS.UI.Models
{
    /// <summary>
    /// Reads the product catalog from the app registry service.
    /// </summary>
    public interface IAppRegistryRepository
    {
        ASR_Product[] GetAvailableProducts(string sessionId, int melnotroUpdate, bool isCloud);
    }
}
