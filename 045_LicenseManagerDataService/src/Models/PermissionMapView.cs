namespace LicenseManager.DataService.Models
{
    using Contracts.Data;

    /// <summary>
    /// A restricted view for the client with selected fields.
    /// </summary>
    public sealed class PermissionMapView : BaseEntity, IReadableEntity<LIC_PermissionSetMap>
    {
        /// <summary>
        /// Gets or sets permission set view.
        /// </summary>
        public PermissionSetView PermissionSetView { get; set; }

        /// <summary>
        /// Gets or sets permission name.
        /// </summary>
        public string PermissionName { get; set; }

        /// <summary>
        /// Gets or sets product line GUID.
        /// </summary>
        public string ProductLineGUID { get; set; }

        /// <summary>
        /// Gets or sets publisher GUID.
        /// </summary>
        public string PublisherGUID { get; set; }

        /// <summary>
        /// Gets or sets permission set identifier.
        /// </summary>
        public string PermissionSetId { get; set; }

        /// <summary>
        /// Gets or sets permission item identifier.
        /// </summary>
        public string PermissionItemId { get; set; }

        /// <summary>
        /// Converts view entity to server model.
        /// </summary>
        /// <param name="model">Server model that needs to be filled up from view.</param>
        public void CopyToModel(LIC_PermissionSetMap model)
        {
            // Copy from base.
            base.CopyToModel(model);

            // PermissionSetView and PublisherGUID are not copied, and neither is ProductLineGUID.
            // Only the ids and the name reach the model.
            model.PermissionSetGUID = this.PermissionSetId;
            model.PermissionItemGUID = this.PermissionItemId;
            model.PermissionName = this.PermissionName;
        }
    }
}
