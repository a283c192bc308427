/*
 * Serves HTML templates by name: two names map to fixed dialog actions, and any other name is
 * rendered as a view of that name. Both dialog actions fill the same "RenderPartialDialog" view,
 * using ViewBag to tell it which partial form and which script model to use.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

namespace UserManagement.Controllers
{
    [AllowAnonymous]
    public class TemplatesController : Controller
    {
        public ActionResult Index(string templateName)
        {
            // The dictionary maps a template name to an action, so a request for "AddUserDialog"
            // runs AddUserDialog() instead of looking for a view of that name.
            var views = new Dictionary<string, Func<ActionResult>>
                {
                    {"AddUserDialog", AddUserDialog},
                    {"AddGroupDialog", AddGroupDialog}
                };
            if (views.ContainsKey(templateName))
            {
                return views[templateName]();
            }
            // Any other name containing '/', '\' or '~' returns 404. Names without those
            // characters go straight to the view engine.
            if (templateName.IndexOfAny(new[] { '/', '\\', '~' }) >= 0)
            {
                return HttpNotFound();
            }
            return View(templateName);
        }

        public ActionResult AddUserDialog()
        {
            // RenderPartialDialog reads PartialName and ModelName from ViewBag, so both values
            // must be set before the view is returned.
            ViewBag.PartialName = "_EditUserForm";
            ViewBag.ModelName = "UsersViewModel.js";
            return View("RenderPartialDialog");
        }

        public ActionResult AddGroupDialog()
        {
            ViewBag.PartialName = "_EditGroupForm";
            ViewBag.ModelName = "RolesViewModel.js";
            return View("RenderPartialDialog");
        }
    }
}
