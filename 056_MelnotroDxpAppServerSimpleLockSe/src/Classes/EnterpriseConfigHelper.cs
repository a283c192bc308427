/*
 * Supplies database connections from the shared application-server configuration; ConfigWrapper
 * hands this helper to every data context the lock service opens.
 */
using System.Data.Common;
using Melnotro.NetConfiguration.Classes;

namespace Melnotro.DxpAppServer.SimpleLockService.Classes
{
    public class EnterpriseConfigHelper : IConfigHelper
    {
        #region IConfigHelper implementation
        public DbConnection GetConnection()
        {
            return AppsServerConfigWrapper.Instance.CreateConnection(true);
        }
        #endregion
    }
}
