/*
 * Supplies the connection factory that ComManager uses; each call returns a new
 * EnterpriseConfigHelper, so connections come from the app-server configuration.
 */
using System.Data.Common;
using System.Data.SqlClient;
using Melnotro.DxpAppServer.CommentsService.Data;
using Melnotro.NetConfiguration.Classes;

namespace Melnotro.DxpAppServer.CommentsService.Classes
{
    public static class ConfigWrapper
    {
        public static IConfigHelper Helper()
        {
            return new EnterpriseConfigHelper(); 
        }
    }
}
