/*
 * Lists sessions through Utils and ends one session by id through UserManager. The other actions
 * return a fixed string or do nothing.
 */
using System.Web.Http;
using Melnotro.DxpAppServer.Shell.Classes.CommonViewModels;
using UserManagement.Classes;
using UserManagement.ViewModels;

namespace UserManagement.Controllers
{
    public class SessionsController : ApiController
    {

        public SearchItemsResponse<SessionViewModel> Get()
        {
            return Utils.GetSessions();
        }

        // GET api/sessions/5
        public string Get(int id)
        {
            return "value";
        }

        // POST api/sessions
        public void Post([FromBody]string value)
        {
        }

        // PUT api/sessions/5
        public void Put(int id, [FromBody]string value)
        {
        }

        // DELETE api/sessions/5
        public void Delete(string id)
        {
            // The session id is taken as a string, unlike the int ids of the other actions, and is
            // passed to SessionKill unchanged.
            var manager = new UserManager();
            manager.SessionKill(id);
        }
    }
}
