namespace LicenseManager.DataService.Models
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.Contracts;
    using System.Linq;
    using Melnotro.Sdk.DxpAppServer;
    using Contracts.Data;
    using Crypto;

    /// <summary>
    /// Permission item server entity.
    /// </summary>
    public class PermissionItem : NamedEntity, IReadableEntity<LIC_PermissionSetItem>, IWritableEntity<LIC_PermissionSetItem>
    {
        /// <summary>
        /// Gets or sets publisher id.
        /// </summary>
        public string PublisherId { get; set; }

        /// <summary>
        /// Gets or sets product line id.
        /// </summary>
        public string ProductLineId { get; set; }

        /// <summary>
        /// Converts a dictionary (from <see cref="LeasedLicense.PermissionsSection"/>)
        /// into collection of <see cref="PermissionItem"/>.
        /// </summary>
        /// <param name="propertySet">Source property set.</param>
        /// <param name="user">Assumed license creator (to create entities).</param>
        /// <param name="license">License entity to which permissions will be assigned.</param>
        /// <returns>List of permission items from the property set.</returns>
        [Pure]
        public static IList<PermissionItem> FromPropertySet(Dictionary<string, Dictionary<string, string>> propertySet, IDSUser user, License license)
        {
            // Throws KeyNotFoundException if the property set has no permissions section. Each key
            // becomes a new item with a new uppercase GUID. An empty section gives an empty list.
            return (from p in propertySet[LeasedLicense.PermissionsSection].Keys
                    select new PermissionItem {
                        // The new id is uppercase, for example "3F2A…" rather than "3f2a…". Keep
                        // this consistent with how other ids in the data set are stored.
                        Id = Guid.NewGuid().ToString().ToUpper(),
                        Name = p,
                        CreatedBy = user.UserId,
                        CreatedAt = DateTime.UtcNow,
                        LastModifiedBy = user.UserId,
                        LastModifiedAt = DateTime.UtcNow,
                        PublisherId = license.OwnerAccountGuid,
                        ProductLineId = license.ProductLineGuid
                    }).ToList();
        }

        /// <summary>
        /// Copies itself from Aura-version of LIC_PermissionSetItem model.
        /// </summary>
        /// <param name="model">Source Aura-version of permission item model.</param>
        public void CopyFromModel(LIC_PermissionSetItem model)
        {
            // Copy from base
            base.CopyFromModel(model);
            // The model's PermissionName becomes this item's Name.
            this.ProductLineId = model.ProductLineGUID;
            this.Name = model.PermissionName;
            this.PublisherId = model.PublisherGUID;
        }

        /// <summary>
        /// Copies itself to model.
        /// </summary>
        /// <param name="model">Target Aura-version of permission item model.</param>
        public void CopyToModel(LIC_PermissionSetItem model)
        {
            // Copy from base
            base.CopyToModel(model);
            // Name is written back as PermissionName. The publisher and product line come along
            // with it.
            model.ProductLineGUID = this.ProductLineId;
            model.PermissionName = this.Name;
            model.PublisherGUID = this.PublisherId;
        }
    }
}
