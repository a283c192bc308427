/*
 * Maps ProductLine through its two overrides, supplying ProductLineName as the name column and
 * ProductLine as the table.
 */
namespace LicenseManager.DataService.Mapping
{
	using LicenseManager.DataService.Models;

	internal sealed class ProductLineConfig : NamedEntityConfig<ProductLine>
	{
		protected override string GetNameFiledName()
		{
			return "ProductLineName";
		}

		protected override string GetTableName()
		{
			return "ProductLine";
		}
	}
}
