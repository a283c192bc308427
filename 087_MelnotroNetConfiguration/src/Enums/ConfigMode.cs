namespace Melnotro.NetConfiguration.Enums
{
    /// <summary>
    /// How the App Server is installed: on premises (Enterprise) or as the maker's cloud.
    /// </summary>
    public enum ConfigMode
    {
        Enterprise,
        Cloud
    }
}
