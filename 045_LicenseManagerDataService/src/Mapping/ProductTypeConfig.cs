/*
 * Maps ProductType to the ProductType table, adding a required NeedLicense column after the
 * NamedEntityConfig mappings have run.
 */
namespace LicenseManager.DataService.Mapping
{
    using System.Data.Entity.ModelConfiguration;

    using LicenseManager.DataService.Models;

    internal sealed class ProductTypeConfig : NamedEntityConfig<ProductType>
    {
        protected override void Initialize()
        {
            base.Initialize();

            this.Property(item => item.NeedLicense)
                .IsRequired()
                .HasColumnName("NeedLicense");
        }
        
        protected override string GetTableName()
        {
            return "ProductType";
        }
    }
}
