/*
 * Supplies connections from AppsServerConfigWrapper.Instance.CreateConnection(true), the helper
 * that ConfigWrapper hands out.
 */
using System.Data.Common;
using Melnotro.NetConfiguration.Classes;

namespace PELLELIX.Classes
{
    public class EnterpriseConfigHelper : IConfigHelper
    {
        public DbConnection GetConnection()
        {
            return AppsServerConfigWrapper.Instance.CreateConnection(true);
        }
    }
}
