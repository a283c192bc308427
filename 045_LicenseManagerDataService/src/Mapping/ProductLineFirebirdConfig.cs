/*
 * Maps ProductLine to LM_PRODUCTLINE for Firebird, storing Name in PRODUCTLINENAME as a required
 * value of up to 80 characters.
 */
using System.Data.Entity.ModelConfiguration.Conventions;
using LicenseManager.DataService.Models;

namespace LicenseManager.DataService.Mapping {

    internal sealed class ProductLineFirebirdConfig : NamedEntityFirebirdConfig<ProductLine> {
        public ProductLineFirebirdConfig() {
            Property(map => map.Name).HasMaxLength(80).IsRequired().HasColumnName("PRODUCTLINENAME");

            ToTable("LM_PRODUCTLINE");
        }
    }
}
