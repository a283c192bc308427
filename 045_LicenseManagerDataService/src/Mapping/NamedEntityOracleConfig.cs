/*
 * Extends the Oracle base mapping for NamedEntity types. After BaseEntityOracleConfig's
 * constructor, it maps Name as a required column of at most 80 characters, with the column name
 * taken from a virtual hook.
 */
using System.Data.Entity.ModelConfiguration;
using LicenseManager.DataService.Models;

namespace LicenseManager.DataService.Mapping
{
    /// <summary>
    /// Класс конфигурации (FluENT-mapping) сущностей (наследников <see cref="LicenseManager.DataService.Models.NamedEntity"/>).
    /// </summary>
    /// <typeparam name="TEntityType">Тип, для настроек которого создаётся класс.</typeparam>
    internal abstract class NamedEntityOracleConfig<TEntityType> : BaseEntityOracleConfig<TEntityType> where TEntityType : NamedEntity
    {
        protected NamedEntityOracleConfig()
        {
            this.Property(item => item.Name).HasMaxLength(80).IsRequired().HasColumnName(NameFiledName);
        }

        protected string NameFiledName
        {
            get { return GetNameFiledName(); }
        }
        /// <summary>
        /// This is called from the constructor above, so an override runs before the derived
        /// constructor body and must not depend on fields set there.
        /// </summary>
        protected virtual string GetNameFiledName()
        {
            return "NAME";
        }
    }
}
