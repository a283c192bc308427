/*
 * Renders a partial view to a string for a controller. The view is found through the registered
 * view engines and rendered into a StringWriter using the controller's view data and temp data.
 * The view is then released and the written text is returned.
 */
using System.IO;
using System.Web.Mvc;

namespace Melnotro.DxpAppServer.LicenseManagerUI.Classes.Extensions
{

    public static class ControllerExtension
    {
        /// <summary>
        /// The default query of the user and group searches: active entries only.
        /// </summary>
        public const string UsersPage = "ACTIVE=1";

        public static string RenderPartialViewToString(this Controller controller, string viewName)
        {
            return RenderPartialViewToString(controller, viewName, null);
        }

        public static string RenderPartialViewToString(this Controller controller, string viewName, object model)
        {
            // A null or empty name falls back to the current route's action; for example, action
            // "Edit" renders the partial view "Edit".
            if (string.IsNullOrEmpty(viewName))
            {
                viewName = controller.ControllerContext.RouteData.GetRequiredString("action");
            }

            // This replaces the model in the controller's own ViewData, and the change remains
            // after the call; the one-argument overload sets it to null.
            controller.ViewData.Model = model;

            using (var stringWriter = new StringWriter())
            {
                ViewEngineResult viewResult = ViewEngines.Engines.FindPartialView(controller.ControllerContext, viewName);

                var viewContext = new ViewContext(controller.ControllerContext, viewResult.View,
                    controller.ViewData, controller.TempData, stringWriter);

                viewResult.View.Render(viewContext, stringWriter);
                // The view is handed back to the engine that supplied it once rendering is done.
                viewResult.ViewEngine.ReleaseView(controller.ControllerContext, viewResult.View);

                return stringWriter.GetStringBuilder().ToString();
            }
        }
    }
}
