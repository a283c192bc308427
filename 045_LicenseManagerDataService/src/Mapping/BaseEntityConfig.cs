using System.Data.Entity.ModelConfiguration;
using System.Linq;
using System.Reflection;
using System.Text;
using LicenseManager.DataService.Models;

namespace LicenseManager.DataService.Mapping
{
    /// <summary>
    /// Класс конфигурации (FluENT-mapping) сущностей (наследников <see cref="LicenseManager.DataService.Models.BaseEntity"/>).
    /// </summary>
    /// <typeparam name="TEntityType">Тип, для настроек которого создаётся класс.</typeparam>
    internal abstract class BaseEntityConfig<TEntityType> : CommonBaseEntityConfig<TEntityType> where TEntityType : BaseEntity
    {
        /// <summary>
        /// Настройка свойств сущности для правильнгого сопоставления свойств класса полям соответствующей таблицы.
        /// </summary>
        protected override void Initialize()
        {
            HasKey(item => item.Id);

            Property(item => item.Id)
                .IsRequired()
                .HasMaxLength(36)
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)
                .HasColumnName("GUID");
            Property(item => item.CreatedBy)
                .IsRequired()
                .HasMaxLength(36)
                .HasColumnName("CreatedByGUID");
            Property(item => item.LastModifiedBy)
                .IsRequired()
                .HasMaxLength(36)
                .HasColumnName("LastModifiedByGUID");
            Property(item => item.CreatedAt)
                .IsRequired()
                .HasColumnName("CreatedAt");
            Property(item => item.LastModifiedAt).IsRequired().HasColumnName("LastModifiedAt");
        }

        /// <summary>
        /// Метод, отвечающий за трансляцию имени свойства в имя поля в БД.
        /// </summary>
        /// <param name="propertyName">Имя поля класса.</param>
        protected virtual string PropertyNameToSqlField(string propertyName)
        {
            // Only three properties have column names that differ from their own names; every
            // other property is assumed to map to a column of the same name.
            switch (propertyName)
            {
                case "Id":
                    return "GUID";
                case "CreatedBy":
                    return "CreatedByGUID";
                case "LastModifiedBy":
                    return "LastModifiedByGUID";
                default:
                    // Returning the name unchanged means no property is ever skipped by
                    // SelectCommand, since the result is only empty for an empty name.
                    return propertyName;
            }
        }
        /// <summary>
        /// Построить SQL-запрос.
        /// </summary>
        /// <param name="filter">Ограничивающее выражение.</param>
        protected string SelectCommand(string filter)
        {
            // Builds a column list from every public property of the entity type, in reflection
            // order, then FROM and WHERE.
            StringBuilder query = new StringBuilder("SELECT ");
            int i = 0;
            foreach (PropertyInfo prop in typeof(TEntityType).GetProperties())
            {
                string propName = prop.Name;
                string dbFilediName = PropertyNameToSqlField(propName);
                if (!string.IsNullOrEmpty(dbFilediName))//Свойство связано с базой
                {
                    // The counter, not the loop index, decides the comma, so a skipped property
                    // never leaves a stray or leading comma.
                    if (i > 0)//после первого
                    {
                        query.AppendLine(",");//добавление запятой
                    }

                    query.Append(dbFilediName);//Добавление имени поля

                    // An alias is added only when names differ ignoring case, so "Id" gets "GUID
                    // As `Id`" while "CreatedAt" stays bare.
                    if (string.Compare(propName, dbFilediName, System.StringComparison.OrdinalIgnoreCase) != 0)//имена полей класса и БД не совпадают
                    {
                        // Backtick quoting is MySQL syntax; other providers would reject this
                        // alias form.
                        query.AppendFormat(" As `{0}`", propName);//Добавляем смену имени поля с DB на класс
                    }
                    i++;
                }
            }

            query.AppendLine();
            query.AppendFormat("FROM {0}", GetTableName());
            query.AppendLine();
            // The filter is inserted verbatim, so it must be a complete SQL condition and is
            // always required, since WHERE is always written.
            query.AppendFormat("WHERE {0}", filter);
            return query.ToString();
        }
    }
}
