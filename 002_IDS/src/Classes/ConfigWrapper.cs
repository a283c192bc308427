namespace IDS.Classes
{
    /// <summary>
    /// Hands out the configuration helper of this installation (the App Server's own database).
    /// </summary>
    public static class ConfigWrapper
    {
        public static IConfigHelper Helper()
        {
            return new EnterpriseConfigHelper();
        }
    }
}
