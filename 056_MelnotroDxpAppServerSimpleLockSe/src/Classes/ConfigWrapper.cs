/*
 * Chooses the connection source: each call returns a new EnterpriseConfigHelper.
 */
namespace Melnotro.DxpAppServer.SimpleLockService.Classes
{
    public static class ConfigWrapper
    {
        public static IConfigHelper Helper()
        {
            return new EnterpriseConfigHelper();
        }
    }
}
