namespace LicenseManager.DataService.Models
{
    using System.Collections.Generic;
    using Contracts;
    using Contracts.CloudLicenseManagerAPI;
    using Contracts.Data;
    using LIC_PermissionSet = LicenseManager.Contracts.Data.LIC_PermissionSet;
    using LIC_PermissionSetMap = LicenseManager.Contracts.Data.LIC_PermissionSetMap;

    /// <summary>
    /// A restricted view for the client with selected fields.
    /// </summary>
    public sealed class PermissionSetView : PermissionSetBase, IReadableEntity<LIC_PermissionSet>
    {
        /// <summary>
        /// Gets or sets permission set family sequence.
        /// </summary>
        public int? PermissionSetFamilySequence { get; set; }

        /// <summary>
        /// Gets or sets design capability sequence.
        /// </summary>
        public int? DesignCapabilitySequence { get; set; }

        /// <summary>
        /// Gets or sets list of permission maps views.
        /// </summary>
        [PublicPropertyName("PermissionMap")]
        public ICollection<PermissionMapView> PermissionMapsView { get; set; }

        /// <summary>
        /// Converts view entity to Aura-side model.
        /// </summary>
        /// <param name="model">Aura-side model that needs to be filled up from view.</param>
        public void CopyToModel(LIC_PermissionSet model)
        {
            // Copy from base
            base.CopyToModel(model);
            // IsActive is not written here, and neither are the sequence properties.
            model.SetName = this.Name;
            model.FamilyId = this.PermissionSetFamilyId;
            model.DesignCapabilityId = this.DesignCapabilityId;
            model.ProductLineId = this.ProductLineId;
            model.PublisherId = this.PublisherId;

            // The model's map list is replaced, not merged, so any maps it held before are
            // dropped.
            model.PermissionMap = new CynovioList<LIC_PermissionSetMap>();

            // PermissionMapsView must not be null, or this loop throws a NullReferenceException.
            // An empty collection leaves the map list empty.
            foreach (var pm in this.PermissionMapsView)
            {
                var permissionMap = new LIC_PermissionSetMap();
                pm.CopyToModel(permissionMap);
                model.PermissionMap.Add(permissionMap);
            }
        }
    }
}
