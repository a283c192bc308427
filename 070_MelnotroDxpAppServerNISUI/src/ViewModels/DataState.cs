using System.Web;
using Melnotro.DxpAppServer.NIS.UI.Models;
using Melnotro.Sdk.DxpAppServer.AppRegistryServiceProxy;
using NLog;

namespace Melnotro.DxpAppServer.NIS.UI.ViewModels
{
    /// <summary>
    /// Page load state: first load, not authenticated, normal; a cloud list loaded (ok), or not
    /// (no items), or loaded with an error.
    /// </summary>
    public enum DataState
    {
        dsFirstLoad,
        dsNotAuthenticated,
        dsNormal,
        dsOk,
        dsNoItems,
        dsError
    }    
}
