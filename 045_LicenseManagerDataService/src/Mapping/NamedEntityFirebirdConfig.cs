/*
 * Adds a required name column of up to 80 characters to the Firebird base mapping. The column name
 * comes from an overridable method that returns "NAME" by default.
 */
using LicenseManager.DataService.Models;

namespace LicenseManager.DataService.Mapping
{
    internal abstract class NamedEntityFirebirdConfig<TEntityType> : BaseEntityFirebirdConfig<TEntityType> where TEntityType : NamedEntity
    {
        #region constructors and destructors

        protected NamedEntityFirebirdConfig()
        {
            // GetNameFiledName is virtual and is called from this constructor. An override
            // therefore runs before the derived constructor body and must not rely on anything
            // that body sets.
            Property(item => item.Name).HasMaxLength(80).IsRequired().HasColumnName(this.NameFiledName);
        }

        #endregion

        #region virtual methods

        protected string NameFiledName
        {
            get { return GetNameFiledName(); }
        }

        protected virtual string GetNameFiledName()
        {
            return "NAME";
        }


        #endregion
    }
}
