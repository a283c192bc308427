namespace LicenseManager.DataService.Models
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Core.Metadata.Edm;
    using System.Diagnostics.CodeAnalysis;
    using Contracts.Data;

    /// <summary>
    /// Server model for LIC_Product.
    /// </summary>
    public class Product : NamedEntity, IReadableEntity<LIC_Product>
    {
        /// <summary>
        /// Gets or sets Product Code.
        /// </summary>
        public string ProductCode { get; set; }

        /// <summary>
        /// Gets or sets product type.
        /// </summary>
        public string ProductTypeId { get; set; }

        /// <summary>
        /// Gets or sets product guid.
        /// </summary>
        public string PrimaryProductGuid { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether whether it's main product.
        /// </summary>
        public int IsBundle { get; set; }

        /// <summary>
        /// Gets or sets publisher id.
        /// </summary>
        public string PublisherId { get; set; }

        /// <summary>
        /// Gets or sets new product id.
        /// </summary>
        public string NewProductId { get; set; }

        /// <summary>
        /// Gets or sets whether is product active.
        /// </summary>
        public int IsActive { get; set; }

        /// <summary>
        /// Converts Product to Aura-version of LIC_Product model.
        /// </summary>
        /// <param name="model">Target Aura-version of LIC_Product model.</param>
        public void CopyToModel(LIC_Product model)
        {
            // Copy from base
            base.CopyToModel(model);
            // Name becomes ProductName. Only exactly 1 marks the product as active.
            model.ProductName = this.Name;
            model.ProductCode = this.ProductCode;
            model.PublisherId = this.PublisherId;
            model.IsActive = this.IsActive == 1;
            // PrimaryProductGuid and IsBundle are not copied to the model.
            model.ProductTypeId = this.ProductTypeId;
            model.NewProductId = this.NewProductId;
        }
    }
}
