/*
 * Web API endpoints for listing, reading, creating, updating and deleting users. Every call goes
 * through Utils or a new UserManager. Post and Put both save the user and then re-read it through
 * Get(string), so the response shows the stored record.
 */
using System.Linq;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using Melnotro.DxpAppServer.Shell.Classes.CommonViewModels;
using Melnotro.DxpAppServer.Shell.Classes.ExceptionManagement;
using UserManagement.Classes;
using UserManagement.Classes.Search;
using UserManagement.ViewModels;
using Melnotro.Sdk.DxpAppServer.Web;


namespace UserManagement.Controllers
{  
    [VaultAuthorize]
    public class UsersController : ApiController
    {

        //
        // GET: /Users/Search
        // /Users?FirstName=1&Filter=system 
        public SearchItemsResponse<UserViewModel> Get([FromUri] UserSearchModel request)
        {
            return Utils.GetUserList(request);
        }

        // GET /Users/{id}
        public DXPUser Get(string id)
        {
            var items = Utils.GetUsers(new UserSearchModel { Id = id }).Items;
            // Items is reused if it is already an array, and otherwise enumerated once into an
            // array.
            var dxpUsers = items as DXPUser[] ?? items.ToArray();
            // Returns null when no user matches the id.
            return dxpUsers.FirstOrDefault();

        }

        [ValidationFilter]
        // POST /Users
        public DXPUser Post([FromBody] DXPUser user)
        {
            new UserManager().CreateOrUpdateUser(user);
            // If the re-read finds no user, null is returned.
            return Get(user.UserId);
        }

        [ValidationFilter]        
        // PUT /Users/{id}
        public DXPUser Put(string id, [FromBody] DXPUser user)
        {
            // A client that echoes back the masked value "*****" gets the password set to null, so
            // the mask itself is not passed on as the password. The route id is not used; the
            // saved user is identified by user.UserId.
            if (user.Password == "*****") user.Password = null;
            new UserManager().CreateOrUpdateUser(user);
            return Get(user.UserId);
        }


        public void Delete(string id)
        {
            new UserManager().DeleteUser(id);
        }
    }
}
