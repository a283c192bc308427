/*
 * Serves the user-management pages and two lookup endpoints that return JSON lists for token-style
 * pickers. Users and Roles render the same "SimpleView" and differ only in the TabIndex and Title
 * they put in ViewBag. Each lookup action wraps the query text q in a search model, hands it to
 * Utils, and turns every result item into a Value/Text pair.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using UserManagement.Classes;
using UserManagement.Classes.Search;
using Melnotro.DxpAppServer.Shell.Filters;
using Melnotro.DxpAppServer.Shell.Classes.CommonViewModels;

namespace UserManagement.Controllers
{
    [CheckBrowser]
    [Authorize]
    public class HomeController : Controller
    {
        //
        // GET: /Home/

        public ActionResult Index()
        {
            ViewBag.Title = "User Management";       
            return View("Index");
        }

        public ActionResult Users()
        {
            // Users sets TabIndex 0 and Roles sets 1, so this value is the only thing that
            // separates the two uses of the shared view.
            ViewBag.TabIndex = 0;
            ViewBag.Title = "Users";
            return View("SimpleView");
        }
      
        

        public ActionResult Roles()
        {
            ViewBag.TabIndex = 1;
            ViewBag.Title = "Roles";
            return View("SimpleView");
        }

        
        public ActionResult GetGroupsInJsonFormat(string q)
        {
            var request = new RoleSearchModelForTokenInput();
            request.GroupName = q;

            var groupsResponse = Utils.GetGroups(request);
            var result = groupsResponse.Items.Select(g => new {Value = g.GroupId, Text = g.GroupName});
            // AllowGet is required because MVC's Json refuses GET requests by default, and these
            // lookups arrive as GET with q in the query string.
            return Json(result, JsonRequestBehavior.AllowGet);
        }

        public ActionResult GetUsersInJsonFormat(string q)
        {
            // The same text fills all four fields; how the fields are combined in the search is
            // left to Utils.GetUsers.
            var request = new UserSearchModelForTokenInput
            {
                UserName = q,
                FirstName = q,
                LastName = q,
                Email = q
            };
            var listResposnse = Utils.GetUsers(request);
        
            // Text example: user name u1, first name A, last name B, email e gives "u1 (A B,
            // Email: e)".
            var result = listResposnse.Items
                .Select(u => new { Value = u.UserId, Text = string.Format("{0} ({1} {2}, Email: {3})", u.UserName, u.FirstName, u.LastName, u.Email)});
            
            return Json(result, JsonRequestBehavior.AllowGet);
        }
 
    }
}
