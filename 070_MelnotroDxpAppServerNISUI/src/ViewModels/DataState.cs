using System.Web;
using Melnotro.DxpAppServer.NIS.UI.Models;
using Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService;
using NLog;

namespace Melnotro.DxpAppServer.NIS.UI.ViewModels
{
    /// <summary>
    /// Page load state: first load, not authenticated, or normal.
    /// </summary>
    public enum DataState
    {
        dsFirstLoad,
        dsNotAuthenticated,
        dsNormal
    }    
}
