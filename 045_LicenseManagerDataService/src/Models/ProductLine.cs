namespace LicenseManager.DataService.Models
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Core.Metadata.Edm;
    using System.Diagnostics.CodeAnalysis;
    using Contracts;
    using Contracts.Data;

    /// <summary>
    /// Model that's used to create or modify product line.
    /// </summary>
    public class ProductLine : NamedEntity, IReadableEntity<LIC_ProductLine>
    {
        /// <summary>
        /// Convert an Aura model for Product Line to a server model.
        /// </summary>
        /// <param name="productLine">Aura-version of LIC_ProductLine model.</param>
        /// <returns>Server model of LIC_ProductLine</returns>
        public static implicit operator ProductLine(Contracts.CloudLicenseManagerAPI.LIC_ProductLine productLine)
        {
            // The audit fields come from the API model's GUID-suffixed and LastModifiedDate
            // properties. Every other field keeps its default.
            return new ProductLine
                       {
                           Id = productLine.GUID,
                           Name = productLine.ProductLineName,
                           CreatedAt = productLine.CreatedAt,
                           CreatedBy = productLine.CreatedByGUID,
                           LastModifiedAt = productLine.LastModifiedDate,
                           LastModifiedBy = productLine.LastModifiedByGUID,
                       };
        }

        /// <summary>
        /// Converts itself to Aura-version of LIC_ProductLine model.
        /// </summary>
        /// <param name="model">Target Aura-version of LIC_ProductLine model.</param>
        public void CopyToModel(LIC_ProductLine model)
        {
            // Copy from base
            base.CopyToModel(model);
            // Only the name is copied on top of the base fields.
            model.ProductLineName = this.Name;
        }
    }
}
