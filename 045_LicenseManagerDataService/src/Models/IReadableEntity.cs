/*
 * Copies an entity's values into a model; because TModel is contravariant, an implementation for a
 * base model can serve derived models.
 */
namespace LicenseManager.DataService.Models
{
    public interface IReadableEntity<in TModel> where TModel : class
    {
        #region Methods

        void CopyToModel(TModel model);

        #endregion
    }
}
