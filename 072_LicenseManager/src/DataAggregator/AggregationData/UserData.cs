namespace LicenseManager.DataAggregator.AggregationData
{
    /// <summary>
    /// User guid and name pair
    /// </summary>
    public class UserData
    {
        /// <summary>
        /// User guid
        /// </summary>
        public string GUID { get; set; }
        /// <summary>
        /// User name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Empty strings rather than null, so a new instance can be compared without null checks.
        /// </summary>
        public UserData()
        {
            GUID = string.Empty;
            Name = string.Empty;
        }

    }
}
