/*
 * Returns a new enterprise configuration helper on every call, whatever the deployment.
 */
using Melnotro.NetConfiguration.Classes;

namespace Melnotro.DxpAppServer.ProjectsService.Classes.Helpers.Config
{
    public static class ConfigWrapper
    {
        public static IConfigHelper Helper()
        {
            return new EnterpriseConfigHelper();
        }
    }
}
