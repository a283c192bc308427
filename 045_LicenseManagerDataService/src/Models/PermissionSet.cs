/*
 * Server-side permission set entity holding a list of permission maps, with an implicit conversion
 * to the LIC_PermissionSet contract. The conversion renames PermissionSetFamilyId to FamilyId and
 * Name to SetName. PermissionItemsMap is not carried over.
 */
namespace LicenseManager.DataService.Models
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Data.Entity.Core.Metadata.Edm;
    using System.Diagnostics.CodeAnalysis;
    using Contracts.Data;

    /// <summary>
    /// Server model for License Permission Set.
    /// </summary>
    public class PermissionSet : PermissionSetBase
    {
        /// <summary>
        /// Gets or sets permissions mapping.
        /// </summary>
        public virtual IList<PermissionMap> PermissionItemsMap { get; set; }

        /// <summary>
        /// Converts server-side model to Aura-side model.
        /// </summary>
        /// <param name="permissionSet">Server-side model.</param>
        /// <returns>Aura-side model.</returns>
        public static implicit operator LIC_PermissionSet(PermissionSet permissionSet)
        {
            // Builds a new contract object from exactly ten values. A null permission set throws
            // on the first property read.
            return new LIC_PermissionSet
                       {
                           CreatedAt = permissionSet.CreatedAt,
                           CreatedBy = permissionSet.CreatedBy,
                           DesignCapabilityId = permissionSet.DesignCapabilityId,
                           FamilyId = permissionSet.PermissionSetFamilyId,
                           Id = permissionSet.Id,
                           LastModifiedAt = permissionSet.LastModifiedAt,
                           LastModifiedBy = permissionSet.LastModifiedBy,
                           ProductLineId = permissionSet.ProductLineId,
                           PublisherId = permissionSet.PublisherId,
                           SetName = permissionSet.Name,
                       };
        }
    }
}
