/*
 * Base mapping for entities that have a Name. After the inherited setup, it maps Name as a
 * required column of up to 80 characters and adds that column to the property-to-column
 * translation. Subclasses can change the column name by overriding GetNameFiledName.
 */
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;
using LicenseManager.DataService.Models;

namespace LicenseManager.DataService.Mapping {

    internal abstract class NamedEntityConfig<TEntityType> : BaseEntityConfig<TEntityType> where TEntityType : NamedEntity {

        protected override void Initialize() {
            base.Initialize();

            Property(item => item.Name).HasMaxLength(80).IsRequired().HasColumnName(NameFiledName);
        }

        protected string NameFiledName {
            get { return GetNameFiledName(); }
        }

        protected virtual string GetNameFiledName() {
            return "NAME";
        }

        /// <summary>
        /// For example, with the default GetNameFiledName the property "Name" translates to "NAME",
        /// and any other property name falls through to the base translation.
        /// </summary>
        protected override string PropertyNameToSqlField(string propertyName) {
            switch (propertyName) {
                case "Name":
                    return NameFiledName;
            }

            return base.PropertyNameToSqlField(propertyName);
        }
    }
}
