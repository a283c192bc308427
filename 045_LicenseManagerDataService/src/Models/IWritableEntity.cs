/*
 * Fills an entity from a model; contravariant in TModel like IReadableEntity, but without its
 * class constraint.
 */
namespace LicenseManager.DataService.Models
{
    public interface IWritableEntity<in TModel>
    {
        #region Methods

        void CopyFromModel(TModel model);

        #endregion
    }
}
