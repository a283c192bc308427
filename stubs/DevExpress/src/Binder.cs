// Stand-in for DevExpress's DevExpressEditorsBinder and ASPxWebControl: the plain renderer posts editor values
// under their names, so binding them is MVC's default model binding; SetIECompatibilityModeEdge sends the
// X-UA-Compatible header the real control sets.
using System.Web;
using System.Web.Mvc;

namespace DevExpress.Web.Mvc
{
    public class DevExpressEditorsBinder : DefaultModelBinder
    {
    }
}

namespace DevExpress.Web.ASPxClasses
{
    public class ASPxWebControl
    {
        public static void SetIECompatibilityModeEdge()
        {
            var context = HttpContext.Current;
            if (context != null) context.Response.AppendHeader("X-UA-Compatible", "IE=edge");
        }
    }
}
