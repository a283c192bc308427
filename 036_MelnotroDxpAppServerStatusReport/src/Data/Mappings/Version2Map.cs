/*
 * Maps Version2 to TBL_VERSION2 with Product as the key, so each product identifies one row.
 * ProductVersion holds at most six characters.
 */
using System.Data.Entity.ModelConfiguration;
using Melnotro.DxpAppServer.StatusReport.Classes.Data.Contracts;

namespace Melnotro.DxpAppServer.StatusReport.Classes.Data.Mappings
{
    public class Version2Map : EntityTypeConfiguration<Version2>
    {
        public Version2Map()
        {
            HasKey(p => p.Product);

            Property(p => p.Product).IsRequired().HasMaxLength(36).IsFixedLength().HasColumnName("PRODUCT");
            Property(p => p.ProductVersion).IsRequired().HasMaxLength(6).IsFixedLength().HasColumnName("PRODUCT_VERSION");

            this.MapTableExt("TBL_VERSION2");

        }
    }
}
