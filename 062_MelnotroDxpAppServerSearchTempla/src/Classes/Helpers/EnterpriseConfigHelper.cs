/*
 * Gets each database connection from the shared application server configuration by calling
 * CreateConnection(true).
 */
using System.Data.Common;
using Melnotro.DxpAppServer.SearchTemplatesService.Data;
using Melnotro.NetConfiguration.Classes;

namespace Melnotro.DxpAppServer.SearchTemplatesService.Classes.Helpers
{
    public class EnterpriseConfigHelper : IConfigHelper
    {
        public DbConnection GetConnection()
        {
            return AppsServerConfigWrapper.Instance.CreateConnection(true);
        }
    }
}
