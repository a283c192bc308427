/*
 * REST endpoints for listing, reading, creating, updating and deleting LDAP synchronization tasks
 * held by the synchronization service. Each operation fetches the full task list through the
 * connector's Communicator and searches it locally. Errors come back from the communicator as
 * out-string messages and are turned into exceptions. Post and Put both go through
 * SaveOrUpdateTask, which normalizes the URL, rejects duplicates, and then chooses add or update
 * by whether the model carries a TaskId.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using Melnotro.DxpAppServer.Shell.Classes.ExceptionManagement;
using Melnotro.NetConfiguration.Classes;
using UserManagement.Classes.LdapSyncConnector;
using UserManagement.ViewModels;

namespace UserManagement.Controllers
{
    public class LdapTasksController : ApiController
    {
        private readonly LdapSyncConnector ldapSyncConnector;       
   
        public LdapTasksController()
        {
            ldapSyncConnector = new LdapSyncConnector(AppsServerConfigWrapper.Instance.LDAPSynchronizationURL);
        }
       
        public IEnumerable<LdapTaskViewModel> Get()
        {
            string error;
            // Select is deferred, so the projection to list items runs when Web API serializes the
            // response.
            return ldapSyncConnector.Communicator.GetAllTasks(out error)
                .Select(t => new LdapTaskViewModel
                {
                    TaskId = t.TaskId,
                    GroupName = t.GroupName,
                    LdapUrlValue = t.LdapUrlValue,
                });
        }
    
        public LdapGroupViewModel Get(string id)
        {        
            var task = GetLdapSyncTask(id);
            return LdapGroupViewModel.Create(task);
        }

        [ValidationFilter]
        public void Post([FromBody] LdapGroupViewModel value)
        {
            SaveOrUpdateTask(value);
        }

        [ValidationFilter]
        public void Put(string id, [FromBody] LdapGroupViewModel value)
        {
            // The route id is not used. Which task is updated depends only on value.TaskId, and an
            // empty TaskId turns this into an add.
            SaveOrUpdateTask(value);
        }

        public void Delete(string id)
        {
            var task = GetLdapSyncTask(id);
            string errorMesage;
            if (!ldapSyncConnector.Communicator.RemoveTask(task.TaskId, out errorMesage))
            {
                throw new Exception(errorMesage);
            }
        }

        private LdapUrlToGroup GetLdapSyncTask(string id)
        {          
            string errorMesage;
            var allSyncTasks = ldapSyncConnector.Communicator.GetAllTasks(out errorMesage);

            // Any non-empty error message counts as failure, even if a list came back.
            if (!string.IsNullOrEmpty(errorMesage))
            {
                throw new Exception(errorMesage);
            }
            

            // TaskId is matched with ==, an exact case-sensitive comparison. A missing task raises
            // a general exception.
            var task = allSyncTasks.Find(m => m.TaskId == id);
            if (task == null)
            {
                throw new Exception("Ldap Group not found");
            }

            return task;
        }

        private void SaveOrUpdateTask (LdapGroupViewModel model)
        {
            // This check runs inside the method, so input is refused here whichever action calls
            // it.
            if (!ModelState.IsValid)
            {
                throw new Exception("Model state is not valid");
            }
            model.LdapUrl = model.LdapUrl.Trim();
            if (model.LdapUrl.StartsWith("LDAP", StringComparison.InvariantCultureIgnoreCase))
            {
                model.LdapUrl = "LDAP" + model.LdapUrl.Substring(4);
            }
            string errorMesage;
            var allSyncTasks = ldapSyncConnector.Communicator.GetAllTasks(out errorMesage);
            if (!string.IsNullOrEmpty(errorMesage))
            {
                throw new Exception(errorMesage);
            }

            var convertedModel = LdapGroupViewModel.ToLdapUrlToGroup(model);
            // A task counts as a duplicate only when its name, URL, DN, attributes, scope and
            // filter all equal the model's, each compared ignoring case. A difference in any one
            // field is enough to pass the check.
            Func<LdapUrlToGroup, bool> predicate = m => String.Equals(m.GroupName, model.Name, StringComparison.InvariantCultureIgnoreCase) &&
                String.Equals(m.LdapUrl, model.LdapUrl, StringComparison.InvariantCultureIgnoreCase) &&
                String.Equals(m.LdapDN, model.LdapDN, StringComparison.InvariantCultureIgnoreCase) &&
                String.Equals(m.LdapAttrbutes, model.LdapAttributes, StringComparison.InvariantCultureIgnoreCase) && 
                String.Equals(m.LdapScope, model.LdapScope, StringComparison.InvariantCultureIgnoreCase) &&
                String.Equals(m.LdapFilter, model.LdapFilter, StringComparison.InvariantCultureIgnoreCase);

            Action<Func<LdapUrlToGroup, bool>> check = (check1) =>
            {
                if (allSyncTasks.Any(check1))
                {
                    throw new Exception("Ldap Group with same Name and Url already exists!");
                }
            };

            if(String.IsNullOrEmpty(model.TaskId))
            {  
                check(predicate);

                // Add Ldap Sync task
                if (!ldapSyncConnector.Communicator.AddTask(convertedModel, out errorMesage))
                {
                    throw new Exception(errorMesage);
                } 
            }
            else // update sync task
            { 
                // On update, the task being edited is left out of the duplicate search, so saving
                // it with unchanged fields does not collide with itself.
                check(m => m.TaskId != model.TaskId && predicate(m) );

                // Update Ldap Sync task
                if (!ldapSyncConnector.Communicator.UpdateTask(convertedModel, out errorMesage))
                {
                    throw new Exception(errorMesage);
                }                
            }
        }
    }
}
