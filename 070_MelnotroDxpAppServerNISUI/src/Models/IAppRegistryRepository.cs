/*
 * Declares one app-registry call that returns available products for a session, given an update
 * number and a cloud flag.
 */
using System.Web;
using System.Web.Mvc;
using Melnotro.Sdk.DxpAppServer.AppRegistryServiceProxy;
using Melnotro.DxpAppServer.NIS.UI.ViewModels;

namespace Melnotro.DxpAppServer.NIS.UI.Models
{
    public interface IAppRegistryRepository
    {
        ASR_Product[] GetAvailableProducts(string sessionId, int melnotroUpdate, bool isCloud);
    }
}
