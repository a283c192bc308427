/*
 * Maps ProductMap to the ProductMap table; a row ties a product to a permission set, license type,
 * usage, geographic scope, product line and a license duration. Only ProductGUID is required, so a
 * row may leave any of the other references empty. It also implements ICanBeFiltered through
 * WithWhere, which hands a caller's expression to the base class's SelectCommand.
 */
namespace LicenseManager.DataService.Mapping
{
    using System.Data.Entity.ModelConfiguration;

    using LicenseManager.DataService.Models;

    /// <summary>
    /// Map for productmap.
    /// </summary>
    internal sealed class ProductMapConfig : BaseEntityConfig<ProductMap>, ICanBeFiltered<ProductMap>
    {
        protected override void Initialize()
        {
            base.Initialize();

            this.Property(item => item.ProductGuid)
                .IsRequired()
                .HasMaxLength(36)
                .HasColumnName("ProductGUID");

            this.Property(item => item.PermissionSetGuid)
                .HasMaxLength(36)
                .HasColumnName("PermissionSetGUID");

            this.Property(item => item.LicenseTypeGuid)
                .HasMaxLength(36)
                .HasColumnName("LicenseTypeGUID");

            this.Property(item => item.LicenseUsageGuid)
                .HasMaxLength(36)
                .HasColumnName("LicenseUsageGUID");

            this.Property(item => item.GeographicScopeGuid)
                .HasMaxLength(36)
                .HasColumnName("GeographicScopeGUID");

			this.Property(item => item.ProductLineGuid)
				.HasMaxLength(36)
				.HasColumnName("ProductLineGUID");

            this.Property(item => item.LicenseDuration)
                .HasColumnName("LicenseDuration");
        }

        protected override string GetTableName()
        {
            return "ProductMap";
        }

        /// <summary>
        /// Create the string with term "WHERE expr"
        /// </summary>
        public string WithWhere(string expr) 
        {
            // The expression is passed on unchanged, so whatever text the caller gives reaches
            // SelectCommand as it is.
            return this.SelectCommand(expr);
        }
    }
}
