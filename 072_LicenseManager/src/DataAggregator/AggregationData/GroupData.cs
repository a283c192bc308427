namespace LicenseManager.DataAggregator.AggregationData
{
    /// <summary>
    /// User or group guid and name pair
    /// </summary>
    public class GroupData
    {
        /// <summary>
        /// User or group guid
        /// </summary>
        public string GUID { get; set; }
        /// <summary>
        /// User or group name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Empty strings rather than null, so a freshly built instance can be compared or printed
        /// without null checks.
        /// </summary>
        public GroupData()
        {
            GUID = string.Empty;
            Name = string.Empty;
        }
    }
}
