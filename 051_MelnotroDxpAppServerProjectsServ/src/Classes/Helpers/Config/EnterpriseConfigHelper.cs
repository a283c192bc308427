/*
 * Configuration source that takes connections from the shared app-server configuration and always
 * reports version control as enabled.
 */
using System.Data.Common;
using Melnotro.NetConfiguration;
using Melnotro.NetConfiguration.Classes;

namespace Melnotro.DxpAppServer.ProjectsService.Classes.Helpers.Config
{
    public class EnterpriseConfigHelper : IConfigHelper
    {
        public DbConnection GetConnection()
        {
            return AppsServerConfigWrapper.Instance.CreateConnection(true);
        }

        public bool UseVCS
        {
            get { return true; }
        }
    }
}
