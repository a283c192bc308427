/*
 * Maps PermissionMap to the PermissionMap table. After the base mapping, PermissionSetId becomes a
 * required 36-character PermissionSetGUID column and PermissionItemId a PermissionItemGUID column
 * of up to 80 characters, with no relationships configured.
 */
using System.ComponentModel.DataAnnotations.Schema;
using LicenseManager.DataService.Models;

namespace LicenseManager.DataService.Mapping
{
    internal sealed class PermissionMapConfig : BaseEntityConfig<PermissionMap>
    {
        protected override void Initialize()
        {
            base.Initialize();
            Property(item => item.PermissionSetId).IsRequired().HasMaxLength(36).HasColumnName("PermissionSetGUID");
            Property(item => item.PermissionItemId).HasMaxLength(80).HasColumnName("PermissionItemGUID");
        }

        protected override string GetTableName()
        {
            return "PermissionMap";
        }
    }
}
