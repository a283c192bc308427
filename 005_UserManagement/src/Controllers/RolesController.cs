/*
 * Web API endpoints for searching, reading, saving and deleting groups. Searches pass the
 * query-string model to Utils.GetGroups, and a single read reuses that call with only Id set. Post
 * and Put both save through UserManager.CreateOrUpdateGroup and then read the group back by its
 * GroupId.
 */
using System.Linq;
using System.Web.Http;
using Melnotro.DxpAppServer.Shell.Classes.CommonViewModels;
using UserManagement.Classes;
using UserManagement.Classes.Search;
using UserManagement.ViewModels;

namespace UserManagement.Controllers
{
    public class RolesController : ApiController
    {   
        public SearchItemsResponse<GroupViewModel> Get([FromUri] RoleSearchModel request)
        {
            return Utils.GetGroups<GroupViewModel>(request);
        }

        public DXPGroup Get(string id)
        {
            var request = new RoleSearchModel { Id = id };
            var serachResponse = Utils.GetGroups(request);

            // First throws when no group matches, so an unknown id fails instead of returning
            // null.
            return serachResponse.Items.First();
        }

        [Melnotro.DxpAppServer.Shell.Classes.ExceptionManagement.ValidationFilter]
        public DXPGroup Post([FromBody]DXPGroup group)
        {
            var manager = new UserManager();
            manager.CreateOrUpdateGroup(group);
            return Get(group.GroupId);       
        }

        [Melnotro.DxpAppServer.Shell.Classes.ExceptionManagement.ValidationFilter]
        public DXPGroup Put(string id, [FromBody]DXPGroup group)
        {
            var manager = new UserManager();
            manager.CreateOrUpdateGroup(group);
            // The route id is ignored; the group to save and return is identified by
            // group.GroupId.
            return Get(group.GroupId);
        }

        public void Delete(string id)
        {
            var manager = new UserManager();
            manager.DeleteGroup(id);
        }
    }
}
