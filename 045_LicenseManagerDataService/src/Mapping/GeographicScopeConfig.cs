/*
 * Maps the GeographicScope entity to the GeographicScope table, adding a required IsActive flag
 * and five description columns of up to 255 characters each to the name mapping from
 * NamedEntityConfig.
 */
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;
using LicenseManager.DataService.Models;

namespace LicenseManager.DataService.Mapping {

    internal sealed class GeographicScopeConfig : NamedEntityConfig<GeographicScope> {

        protected override void Initialize() {
            base.Initialize();

            Property(item => item.IsActive).IsRequired().HasColumnName("IsActive");
            Property(t => t.Description).HasMaxLength(255);
            // The translated descriptions go to separate underscore-named columns, e.g.
            // DescriptionFrench maps to Description_French, while Description gets no explicit
            // column name here.
            Property(t => t.DescriptionFrench).HasMaxLength(255).HasColumnName("Description_French");
            Property(t => t.DescriptionGerman).HasMaxLength(255).HasColumnName("Description_German");
            Property(t => t.DescriptionChinese).HasMaxLength(255).HasColumnName("Description_Chinese");
            Property(t => t.DescriptionJapanese).HasMaxLength(255).HasColumnName("Description_Japanese");
        }

        protected override string GetTableName() {
            return "GeographicScope";
        }
    }
}
