/*
 * Binds a base-typed action parameter to a derived instance named by the request's ModelType
 * value. That type is checked against the declared type, then instantiated and bound in its place.
 */
using System;
using System.Web.Mvc;
using DevExpress.Web.Mvc;

namespace CatalogManagement.Classes
{
    public class SuppliersModelBinder : DevExpressEditorsBinder
    {
        #region Override Method(s)

        protected override object CreateModel(ControllerContext controllerContext, ModelBindingContext bindingContext, Type modelType)
        {
            ValueProviderResult dateRes = bindingContext.ValueProvider.GetValue("ModelType");
            Type dateType = Type.GetType((string)dateRes.ConvertTo(typeof(string)), true);
            if (!modelType.IsAssignableFrom(dateType))
            {
                throw new InvalidOperationException("ModelType is not compatible with " + modelType.FullName + ".");
            }

            object model = Activator.CreateInstance(dateType); // we assume clildren classes have parameterless constructor
            // Replacing the metadata makes property binding use the concrete type's properties
            // instead of only those of the declared base type.
            bindingContext.ModelMetadata = ModelMetadataProviders.Current.GetMetadataForType(() => model, dateType);

            return model;
        }
        #endregion
    }
}
