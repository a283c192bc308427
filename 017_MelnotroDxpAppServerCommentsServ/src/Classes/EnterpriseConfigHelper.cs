/*
 * Hands connection creation to the app-server configuration, whose database type also drives the
 * table mapping in Extensions.
 */
using System.Data.Common;
using Melnotro.NetConfiguration.Classes;

namespace Melnotro.DxpAppServer.CommentsService.Classes
{
    public class EnterpriseConfigHelper : IConfigHelper
    {
        public DbConnection GetConnection()
        {
            return AppsServerConfigWrapper.Instance.CreateConnection(true);
        }
    }
}
