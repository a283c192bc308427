/*
 * Hands out the connection helper; every call returns a new EnterpriseConfigHelper.
 */
namespace PELLELIX.Classes
{
    public static class ConfigWrapper
    {
        public static IConfigHelper Helper()
        {
            return new EnterpriseConfigHelper();
        }
    }
}
