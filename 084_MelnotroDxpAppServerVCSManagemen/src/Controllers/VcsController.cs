/*
 * Renders the repository management page and answers token-input lookups for users and groups,
 * behind the VaultAuthorize and CheckBrowser filters.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using UserManagement.Classes;
using UserManagement.Classes.Search;

using Melnotro.DxpAppServer.Shell.Classes.CommonViewModels;
using Melnotro.DxpAppServer.VCSManagement.Classes;
using Melnotro.DxpAppServer.VCSManagement.ViewModels;
using Melnotro.DxpAppServer.Shell.Filters;
using Melnotro.Sdk.DxpAppServer.Web;


namespace Melnotro.DxpAppServer.VCSManagement.Controllers
{
    [VaultAuthorize]
    [CheckBrowser]
    public class VcsController : Controller
    {
        public ActionResult Index()
        {
            return View("Index", new RepositoryViewModel());
        }

        /// <summary>
        /// The same query text fills the user name, first name, last name and e-mail criteria, and
        /// each match is reduced to its id and user name.
        /// </summary>
        public ActionResult GetUsersInJsonFormat(string q)
        {
            var users = new UserSearchModelForTokenInput() { UserName = q, FirstName = q, LastName = q, Email = q }.
                GetUsers().Items.Select(u => new { UserId = u.UserId, UserName = u.UserName });

            return Json(users, JsonRequestBehavior.AllowGet); 
            
        }

        /// <summary>
        /// Groups are searched by name only, and each match becomes an object with GroupId and
        /// GroupName.
        /// </summary>
        public ActionResult GetGroupsInJsonFormat(string q)
        {
            return Json(new RoleSearchModelForTokenInput { GroupName = q }.GetGroups().Items.Select(g => new { GroupId = g.GroupId, GroupName = g.GroupName }), JsonRequestBehavior.AllowGet); 

        }

    }
}
