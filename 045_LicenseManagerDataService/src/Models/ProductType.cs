namespace LicenseManager.DataService.Models
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Core.Metadata.Edm;
    using System.Diagnostics.CodeAnalysis;
    using Contracts.Data;

    /// <summary>
    /// Simple name reference, ID is Guid.
    /// </summary>
    public class ProductType : NamedEntity, IReadableEntity<LIC_ProductType>
    {
        /// <summary>
        /// Gets or sets whether is license required by this type of product.
        /// </summary>
        public int NeedLicense { get; set; }

        /// <summary>
        /// Gets or sets whether is product type active.
        /// </summary>
        public int IsActive { get; set; }

        /// <summary>
        /// Converts server-side model to Aura-side model.
        /// </summary>
        /// <param name="model">Aura-side model.</param>
        public void CopyToModel(LIC_ProductType model)
        {
            // Copy from base
            base.CopyToModel(model);
            // NeedLicense is not copied. Only exactly 1 marks the type as active.
            model.Name = this.Name;
            model.Active = this.IsActive == 1;
        }
    }
}
