/*
 * Newark variant of FarnellNewarkViewModel; only the brand name is set here.
 */
namespace CatalogManagement.ViewModel
{
    public class NewarkViewModel : FarnellNewarkViewModel
    {
        public NewarkViewModel() : base()
        {
            BrandName = "Newark";
        }
    }
}
