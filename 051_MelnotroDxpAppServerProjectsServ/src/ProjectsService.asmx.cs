/*
 * Exposes the projects service as ASMX SOAP web methods for categories, projects, forks, sharing
 * ACLs and project parameters. Almost every web method takes a session id, gets a new PJSManager
 * for it through GetManager and passes the other arguments to the matching manager method,
 * returning its result unchanged. No permission check is made in this class; any such check is
 * left to the code it calls. CreateVcsRepositoryByProject is the exception, going to
 * CloudVcsHelper directly.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Web;
using System.Web.Services;
using System.Xml.Serialization;
using Melnotro.DxpAppServer.ProjectsService.Classes;
using Melnotro.DxpAppServer.ProjectsService.Classes.Helpers.Vcs;
using Melnotro.DxpAppServer.ProjectsService.Classes.PJSManager;
using Melnotro.DxpAppServer.ProjectsService.Data;
using NLog;

namespace Melnotro.DxpAppServer.ProjectsService
{
    /// <summary>
    /// The SOAP namespace set here is the one this service's messages and WSDL carry.
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    public class ProjectsService : System.Web.Services.WebService
    {
        /// <summary>
        /// Per-class NLog logger and the only instance field, so nothing else is held between
        /// calls.
        /// </summary>
        private readonly Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// PJS Manager factory by user credentials
        /// </summary>
        /// <param name="username">Login</param>
        /// <param name="password">Password in plain text</param>
        /// <returns>Instance of PJS manager</returns>
        private PJSManager GetManager(string username, string password)
        {
            // Builds the same concrete type as the session overload, from a login and password
            // instead of a session id.
            return new PJSManagerTorbetor(username, password);
        }

        /// <summary>
        /// PJS Manager factory by session GUID
        /// </summary>
        /// <param name="sessionId">Users session GUID</param>
        /// <returns>Instance of PJS manager</returns>
        private PJSManager GetManager(string sessionId)
        {
            // A fresh PJSManagerTorbetor per call, so each request is handled for the session it
            // carries.
            return new PJSManagerTorbetor(sessionId);
        }
        
        [WebMethod]
        public PJS_CATEGORY AddCategory(string sessionId, PJS_CATEGORY category)
        {
            // Each web method below begins this way: a new manager for the caller's session id,
            // with no check made here before delegating.
            PJSManager manager = GetManager(sessionId);
            // Returns what the manager returns, so the caller should use that object rather than
            // the one it sent.
            return manager.AddCategory(category);
        }

        [WebMethod]
        public void DeleteCategory(string sessionId, PJS_CATEGORY category)
        {
            PJSManager manager = GetManager(sessionId);
            // Deletion is keyed by the whole PJS_CATEGORY object the client sends, not by a GUID
            // alone.
            manager.DeleteCategory(category);
        }

        [WebMethod]
        public void AddProjectsToCategory(string sessionId, string categoryGuid, List<string> projectGuids)
        {
            PJSManager manager = GetManager(sessionId);
            // One category and many projects: the whole GUID list goes to the manager in a single
            // call.
            manager.AddProjectsToCategory(categoryGuid, projectGuids);
        }

        [WebMethod]
        public void RemoveProjectsFromCategory(string sessionId, string categoryGuid, List<string> projectGuids)
        {
            PJSManager manager = GetManager(sessionId);
            // Counterpart of AddProjectsToCategory, taking the same category and list arguments.
            manager.RemoveProjectsFromCategory(categoryGuid, projectGuids);
        }

        [WebMethod]
        public void AssignProjectCategoriesByCategoryNames(string sessionId, string projectGuid, List<string> categoryNames)
        {
            PJSManager manager = GetManager(sessionId);
            // Categories arrive as names rather than GUIDs and go to the manager unchanged.
            manager.AssignProjectCategoriesByCategoryNames(projectGuid, categoryNames);
        }

        [WebMethod]
        public List<PJS_PROJECT> GetProjectsByCategory(string sessionId, string categoryGuid, int startIndex, int countPerPage, out int total)
        {
            PJSManager manager = GetManager(sessionId);
            // startIndex and countPerPage pick the page, and total is an out parameter that ASMX
            // writes into the SOAP response next to the list.
            return manager.GetProjectsByCategory(categoryGuid, startIndex, countPerPage, out total);
        }

        [WebMethod]
        public List<PJS_CATEGORY> GetCategories(string sessionId)
        {
            PJSManager manager = GetManager(sessionId);
            return manager.GetCategories();
        }

        [WebMethod]
        public List<PJS_CATEGORY> GetCategoriesByFirstLetters(string sessionId, string categoryNameStartsWith, int itemsCount)
        {
            PJSManager manager = GetManager(sessionId);
            // The prefix and the itemsCount cap go to the manager unchanged.
            return manager.GetCategoriesByFirstLetters(categoryNameStartsWith, itemsCount);
        }

        [WebMethod]
        public List<PJS_CATEGORY> GetCategoriesByProject(string sessionId, string projectGuid)
        {
            PJSManager manager = GetManager(sessionId);
            return manager.GetCategoriesByProject(projectGuid);
        }

        [WebMethod]
        public PJS_PROJECT AddProject(string sessionId, PJS_PROJECT project)
        {
            PJSManager manager = GetManager(sessionId);
            // The second argument is always true here, so SOAP callers cannot choose the other
            // value of that flag.
            return manager.AddProject(project, true);
        }

        [WebMethod]
        public void UpdateProject(string sessionId, PJS_PROJECT project)
        {
            PJSManager manager = GetManager(sessionId);
            // An empty string is passed as the second argument, which callers of this web method
            // cannot supply.
            manager.UpdateProject(project, "");
        }

        [WebMethod]
        public List<PJS_PROJECT> GetProjects(string sessionId)
        {
            PJSManager manager = GetManager(sessionId);
            // Unlike FindProjects, this takes no filter and no paging.
            return manager.GetProjects();
        }

        [WebMethod]
        public void DeleteProject(string sessionId, PJS_PROJECT project)
        {
            PJSManager manager = GetManager(sessionId);
            manager.DeleteProject(project);
        }

        [WebMethod]
        public List<string> GetProjectTypes(string sessionId)
        {
            PJSManager manager = GetManager(sessionId);
            return manager.GetProjectTypes();
        }

        [WebMethod]
        public bool HasPermissionOnProject(string sessionId, int level, string projectGuid)
        {
            PJSManager manager = GetManager(sessionId);
            // level is a plain int rather than AccessLevel, so it reaches the manager without an
            // enum check; in AccessLevel's bits, Read plus Update would be 3.
            return manager.HasPermissionOnProject(level, projectGuid);
        }

        [WebMethod]
        public void AddSharing(string sessionId, ACLDATA ACL)
        {
            PJSManager manager = GetManager(sessionId);
            // Adds one ACL entry; DeleteSharing takes the same ACLDATA shape to remove one.
            manager.AddSharing(ACL);
        }

        [WebMethod]
        public void DeleteSharing(string sessionId, ACLDATA ACL)
        {
            PJSManager manager = GetManager(sessionId);
            manager.DeleteSharing(ACL);
        }

        [WebMethod]
        public List<ACLDATA> GetACL(string sessionId, string projectGuid)
        {
            PJSManager manager = GetManager(sessionId);
            // Returns the same List<ACLDATA> shape that SetACL accepts.
            return manager.GetACL(projectGuid);
        }

        [WebMethod]
        public void SetACL(string sessionId, string projectGuid, List<ACLDATA> ACLs)
        {
            PJSManager manager = GetManager(sessionId);
            // Sends one project's whole list in a single call, where AddSharing and DeleteSharing
            // act on one entry.
            manager.SetACL(projectGuid, ACLs);
        }

        [WebMethod]
        public PJS_PROJECT GetProjectByGuid(string sessionId, string guid)
        {
            PJSManager manager = GetManager(sessionId);
            // Lookup of a single project; GetProjectsByGuids does this for a list.
            return manager.GetProjectByGuid(guid);
        }

        [WebMethod]
        public bool CategoryExists(string sessionId, string categoryName)
        {
            PJSManager manager = GetManager(sessionId);
            // Tests a name for existence; GetCategoryGuidByName gives the GUID for the same name.
            return manager.CategoryExists(categoryName);
        }

        [WebMethod]
        public void UpdateCategoryName(string sessionId, string categoryGuid, string categoryName)
        {
            PJSManager manager = GetManager(sessionId);
            // Finds the category by GUID rather than by its current name.
            manager.UpdateCategoryName(categoryGuid, categoryName);
        }

        [WebMethod]
        public string GetCategoryGuidByName(string sessionId, string categoryName)
        {
            PJSManager manager = GetManager(sessionId);
            return manager.GetCategoryGuidByName(categoryName);
        }

        [WebMethod]
        public List<ProjectExt> FindProjects(string sessionId, ProjectsSearchParams paramList, out int total)
        {
            PJSManager manager = GetManager(sessionId);
            // ProjectsSearchParams is a struct, so the manager gets a copy; total returns as an
            // out parameter, as in GetProjectsByCategory.
            return manager.FindProjects(paramList, out total);
        }

        [WebMethod]
        public List<PJS_PROJECT> GetProjectsByGuids(string sessionId, List<string> guidList)
        {
            PJSManager manager = GetManager(sessionId);
            // The manager method it calls is named GetProjectsByGuidList.
            return manager.GetProjectsByGuidList(guidList);
        }

        [WebMethod]
        public bool ProjectNameExists(string sessionId, string projectName)
        {
            PJSManager manager = GetManager(sessionId);
            // Name test for projects, counterpart of CategoryExists.
            return manager.ProjectNameExists(projectName);
        }
        
        [WebMethod]
        public int GetForkTotalByProject(string sessionId, string projectId)
        {
            PJSManager manager = GetManager(sessionId);
            // Returns only a count; GetForksByProject returns the fork projects themselves.
            return manager.GetForkTotalByProject(projectId);
        }

        [WebMethod]
        public PJS_PROJECT AddForkProject(string sessionId, PJS_PROJECT forkProject)
        {
            PJSManager manager = GetManager(sessionId);
            // The fork arrives as a full PJS_PROJECT, and the manager's result goes back to the
            // caller.
            return manager.AddForkProject(forkProject);
        }

        [WebMethod]
        public PJS_PROJECT CreateVcsRepositoryByProject(string sessionId, PJS_PROJECT forkProject)
        {
            // Skips PJSManager: a CloudVcsHelper is built from the session id, and its
            // CreateDirectory runs on the project as sent and returns the project it produces.
            CloudVcsHelper vcsHelper  = new CloudVcsHelper(sessionId);
            return vcsHelper.CreateDirectory(forkProject);
        }

        [WebMethod]
        public List<PJS_PROJECT> GetForksByProject(string sessionId, string projectId)
        {
            PJSManager manager = GetManager(sessionId);
            return manager.GetForksByProject(projectId);
        }
        
        [WebMethod]
        public List<PJS_PROJECTPARAMETER> GetProjectParameters(string sessionId, string projectGuid)
        {
            PJSManager manager = GetManager(sessionId);
            return manager.GetProjectParameters(projectGuid);
        }

        [WebMethod]
        public void SetProjectParameters(string sessionId, string projectGuid,
                                         List<PJS_PROJECTPARAMETER> parameters)
        {
            PJSManager manager = GetManager(sessionId);
            // The project GUID and the whole parameter list go to the manager in one call.
            manager.SetProjectParameters(projectGuid, parameters);
        }

        [WebMethod]
        public void RemoveProjectParameters(string sessionId,
                                            List<PJS_PROJECTPARAMETER> parameters)
        {
            PJSManager manager = GetManager(sessionId);
            // No project GUID is passed, so the manager has only the PJS_PROJECTPARAMETER objects
            // to go by.
            manager.RemoveProjectParameters(parameters);
        }
    }
}
