/*
 * Maps Product to the Product table through BaseEntityConfig's Initialize and GetTableName
 * overrides. Every added column except NewProductGUID is required, so a product row must carry its
 * code, type, name, bundle flag, primary product and publisher. The link to a newer product may be
 * left empty.
 */
namespace LicenseManager.DataService.Mapping
{
    using System.Data.Entity.ModelConfiguration;

    using LicenseManager.DataService.Models;

    internal sealed class ProductConfig : BaseEntityConfig<Product>
    {
        protected override void Initialize()
        {
            base.Initialize();

            this.Property(item => item.ProductCode)
                .IsRequired()
                .HasMaxLength(50)
                .HasColumnName("ProductCode");

            this.Property(item => item.ProductTypeId)
                .IsRequired()
                .HasMaxLength(36)
                .HasColumnName("ProductTypeGUID");

            // Name is stored in ProductName with a 2000-character limit, far above the 80 used for
            // name columns in the other mappings.
            this.Property(item => item.Name)
                .IsRequired()
                .HasMaxLength(2000)
                .HasColumnName("ProductName");

            this.Property(item => item.IsBundle)
                .IsRequired()
                .HasColumnName("IsBundle");

            this.Property(item => item.PrimaryProductGuid)
                .IsRequired()
                .HasMaxLength(36)
                .HasColumnName("PrimaryProductGUID");

            this.Property(item => item.PublisherId)
                .IsRequired()
                .HasMaxLength(36)
                .HasColumnName("PublisherGUID");

            this.Property(item => item.NewProductId)
                .HasMaxLength(36)
                .HasColumnName("NewProductGUID");            
        }

        protected override string GetTableName()
        {
            return "Product";
        }
    }
}
