namespace LicenseManager.DataService.Models
{
    using Contracts.CloudLicenseManagerAPI;

    /// <summary>
    /// PermissionSet base entity, contains common properties on serverside.
    /// </summary>
    public class PermissionSetBase : NamedEntity
    {
        /// <summary>
        /// Gets or sets permission family id.
        /// </summary>
        [PublicPropertyName("PermissionSetFamilyId")]
        public string PermissionSetFamilyId { get; set; }

        /// <summary>
        /// Gets or sets design capability id.
        /// </summary>
        [PublicPropertyName("DesignCapabilityGUID")]
        public string DesignCapabilityId { get; set; }

        /// <summary>
        /// Gets or sets whether is permission set active.
        /// </summary>
        [PublicPropertyName("Active")]
        public int IsActive { get; set; }

        /// <summary>
        /// Gets or sets product line id.
        /// </summary>
        [PublicPropertyName("ProductLineGUID")]
        public string ProductLineId { get; set; }

        /// <summary>
        /// Gets or sets publisher id.
        /// </summary>
        [PublicPropertyName("PublisherGUID")]
        public string PublisherId { get; set; }
    }
}
