/*
 * Contract whose one method takes an expression string and returns a string, typed per entity.
 */
namespace LicenseManager.DataService.Models
{
    public interface ICanBeFiltered<TEntity>
    {
        #region Methods

        string WithWhere(string expr);

        #endregion
    }
}
