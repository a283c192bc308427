namespace LicenseManager.DataService.Models
{
    using Contracts.Data;

    /// <summary>
    /// Server model for LIC_ProductMap.
    /// </summary>
    public class ProductMap : BaseEntity, IReadableEntity<LIC_ProductMap>
    {
        /// <summary>
        /// Gets or sets Product GUID.
        /// </summary>
        public string ProductGuid { get; set; }
        
        /// <summary>
        /// Gets or sets Permission Set id.
        /// </summary>
        public string PermissionSetGuid { get; set; }
        
        /// <summary>
        /// Gets or sets License type id.
        /// </summary>
        public string LicenseTypeGuid { get; set; }

        /// <summary>
        /// Gets or sets License usage id.
        /// </summary>
        public string LicenseUsageGuid { get; set; }

        /// <summary>
        /// Gets or sets Geographic Scope id.
        /// </summary>
        public string GeographicScopeGuid { get; set; }

        /// <summary>
        /// Gets or sets product line id.
        /// </summary>
        public string ProductLineGuid { get; set; }

        /// <summary>
        /// Gets or sets License duration in days.
        /// </summary>
        public int? LicenseDuration { get; set; }

        /// <summary>
        /// Converts itself to Aura-version of LIC_ProductMap model.
        /// </summary>
        /// <param name="model">Target Aura-version of LIC_ProductMap model.</param> 
        public void CopyToModel(LIC_ProductMap model)
        {
            // Copy from base
            base.CopyToModel(model);
            model.ProductGUID = this.ProductGuid;
            model.PermissionSetGUID = this.PermissionSetGuid;
            model.LicenseTypeGUID = this.LicenseTypeGuid;
            model.LicenseUsageGUID = this.LicenseUsageGuid;
            model.GeographicScopeGUID = this.GeographicScopeGuid;
            model.ProductLineGUID = this.ProductLineGuid;
            // A null duration is stored as 0 days, so the model cannot tell "unset" apart from
            // zero.
            model.LicenseDuration = this.LicenseDuration ?? 0;
        }
    }
}
