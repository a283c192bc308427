namespace LicenseManager.Contracts.Data
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Members serialize by name, so renaming one breaks clients built against the current
    /// contract.
    /// </summary>
    [DataContract(Namespace = "http://tempuri.org/")]
    public enum GroupByDateEnum
    {
        [EnumMember()]
        Year = 0,

        [EnumMember()]
        Quarter = 1,

        [EnumMember()]
        Month = 2,

        [EnumMember()]
        Week = 3,

        [EnumMember()]
        Day = 4,

        // Year-level grouping with no finer date part (045's report query); not on the wire.
        None = Year
    }
}
