/*
 * Maps LicenseType onto the LicenseType table, adding an active flag and descriptions in several
 * languages to the base named-entity mapping.
 */
using System.ComponentModel.DataAnnotations.Schema;
using LicenseManager.DataService.Models;

namespace LicenseManager.DataService.Mapping
{
    internal sealed class LicenseTypeConfig : NamedEntityConfig<LicenseType>
    {
        protected override void Initialize()
        {
            base.Initialize();
            Property(item => item.IsActive).IsRequired().HasColumnName("IsActive");
            // Description has no explicit column name, so EF's convention names the column after
            // the property. The translations map to underscore-separated columns, and every
            // description is capped at 255 characters.
            Property(t => t.Description).HasMaxLength(255);
            Property(t => t.DescriptionFrench).HasMaxLength(255).HasColumnName("Description_French");
            Property(t => t.DescriptionGerman).HasMaxLength(255).HasColumnName("Description_German");
            Property(t => t.DescriptionChinese).HasMaxLength(255).HasColumnName("Description_Chinese");
            Property(t => t.DescriptionJapanese).HasMaxLength(255).HasColumnName("Description_Japanese");
        }

        protected override string GetTableName()
        {
            return "LicenseType";
        }
    }
}
