/*
 * Maps the assignment log entity onto its table through Entity Framework 6 fluent configuration.
 * Initialize declares the Id key and the five audit columns with upper-case names, then the three
 * log columns; GetTableName supplies the table name through an inherited overload.
 */
using System.Data.Entity.ModelConfiguration;
using LicenseManager.DataService.Models;

namespace LicenseManager.DataService.Mapping
{
    /// <summary>
    /// Класс конфигурации (FluENT-mapping) для сущности <see cref="LicenseManager.DataService.Models.AssignmentLog"/>.
    /// </summary>
    internal sealed class AssignmentLogConfig : CommonBaseEntityConfig<AssignmentLog>
    {
        /// <summary>
        /// Настройка свойств сущности для правильнгого сопоставления свойств класса полям соответствующей таблицы.
        /// </summary>
        protected override void Initialize()
        {
            this.HasKey(item => item.Id);

            // Each 36-character fixed-length column holds a GUID in its text form, which is 32 hex
            // digits plus 4 hyphens.
            this.Property(item => item.Id).IsRequired().HasMaxLength(36).IsFixedLength().HasColumnName("GUID");
            this.Property(item => item.CreatedBy).IsRequired().HasMaxLength(36).IsFixedLength().HasColumnName("CREATEDBYGUID");
            this.Property(item => item.LastModifiedBy).IsRequired().HasMaxLength(36).IsFixedLength().HasColumnName("LASTMODIFIEDBYGUID");
            this.Property(item => item.CreatedAt).IsRequired().HasColumnName("CREATEDAT");
            this.Property(item => item.LastModifiedAt).IsRequired().HasColumnName("LASTMODIFIEDAT");

            // None of the three log columns is marked required, so these string values may be
            // stored as NULL; ActionName is capped at 80 characters and the two ids at 36.
            this.Property(map => map.ActionName).HasMaxLength(80).HasColumnName("ACTIONNAME");
            this.Property(map => map.GroupAssignmentId).HasMaxLength(36).HasColumnName("GROUPASSIGNMENTGUID");
            this.Property(map => map.LicenseId).HasMaxLength(36).HasColumnName("LICENSEGUID");
        }

        /// <summary>
        /// Получить имя таблицы, с которой работает сущность.
        /// </summary>
        protected override string GetTableName()
        {
            return GetTableName("AssignmentLog");
        }
    }

}
