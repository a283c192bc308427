/*
 * Gives a session-bound front end to the SOAP projects service. A ProjectsClient is built from a
 * URL, which fixes the binding and proxy once, and each method then forwards to the matching proxy
 * call. Most methods take and return the Projects wrapper types: they convert to the proxy types
 * through the implicit operators on the way out and wrap the results on the way back. The
 * overloads with an explicit sessionId parameter work on raw proxy types and use that argument
 * instead of the stored session. Set the session through SessionID before calling methods that
 * rely on it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Melnotro.Sdk.DxpAppServer.ProjectsProxy;
using System.ServiceModel;

namespace Melnotro.Sdk.DxpAppServer
{
    public class ProjectsClient
    {
        private Uri serviceURL;
        /// <summary>
        /// Starts as the empty string rather than null. The public methods read this field
        /// directly, so they send whatever was last set, even an empty value, without the check in
        /// the SessionID getter.
        /// </summary>
        private string sessionId = string.Empty;
        private ProjectsProxy.ProjectsServiceSoapClient client;

        public string SessionID
        {
            get
            {
                // Reading SessionID before a non-empty value is set throws ApplicationException;
                // the setter accepts any value, including null.
                if (string.IsNullOrEmpty(sessionId))
                {
                    throw new ApplicationException("ProjectsClient -> The session is empty");
                }
                else
                {
                    return sessionId;
                }
            }
            set
            {
                sessionId = value;
            }
        }

        /// <summary>
        /// Builds one BasicHttpBinding and one SOAP proxy for the whole client; only the
        /// constructor calls it, so the endpoint cannot change afterwards.
        /// </summary>
        private void Initialize(Uri serivceURL)
        {
            this.serviceURL = serivceURL;
            EndpointAddress endpointAddress = new EndpointAddress(serivceURL);
            BasicHttpBinding binding = new BasicHttpBinding();

            // 1073741824 bytes is 2^30, so responses up to 1 GiB are accepted instead of the
            // binding's much smaller default.
            binding.MaxReceivedMessageSize = 1073741824;
            // Opening, sending and receiving each get 20 minutes so that long service calls are
            // not cut off early; closing gets 5.
            binding.OpenTimeout = TimeSpan.FromMinutes(20);
            binding.SendTimeout = TimeSpan.FromMinutes(20);
            binding.ReceiveTimeout = TimeSpan.FromMinutes(20);
            binding.CloseTimeout = TimeSpan.FromMinutes(5);

            // Only an https URL turns on transport security; an http URL keeps the binding's
            // default of no security.
            if (serivceURL.Scheme == Uri.UriSchemeHttps)
            {
                binding.Security.Mode = BasicHttpSecurityMode.Transport;
            }

            client = new ProjectsProxy.ProjectsServiceSoapClient(binding, endpointAddress);
        }


        public ProjectsClient(string serviceURL)
        {
            // new Uri throws for a null, malformed or relative string, so a bad URL fails here
            // rather than on the first service call.
            Initialize(new Uri(serviceURL));
        }

        public Projects.Category AddCategory(Projects.Category category)
        {
            // The Category is converted implicitly to its PJS_CATEGORY, and the object the service
            // returns is wrapped in a new Category rather than written back into the one passed
            // in.
            return new Projects.Category(client.AddCategory(sessionId, category));
        }

        public void DeleteCategory(Projects.Category category)
        {
            client.DeleteCategory(sessionId, category);
        }

        public void AddProjectsToCategory(string categoryGuid, List<string> projectGuids)
        {
            // Copies the caller's GUIDs into the proxy's ArrayOfString in order. A null list
            // throws before the service is called, and an empty list sends an empty collection.
            ArrayOfString guids = new ArrayOfString();
            projectGuids.ForEach(p => guids.Add(p));
            client.AddProjectsToCategory(sessionId, categoryGuid, guids);
        }

        public void RemoveProjectsFromCategory(string categoryGuid, List<string> projectGuids)
        {
            ArrayOfString guids = new ArrayOfString();
            projectGuids.ForEach(p => guids.Add(p));
            client.RemoveProjectsFromCategory(sessionId, categoryGuid, guids);
        }

        /// <summary>
        /// A null array from the service gives null, not an empty list, so callers of GetProjects
        /// and GetProjectsByCategory must check for it. Each element is wrapped in order, so three
        /// projects give a three-item list.
        /// </summary>
        private List<Projects.Project> ProjectsToList(PJS_PROJECT[] projects)
        {
            if (projects == null)
                return null;

            var list = new List<Projects.Project>();
            foreach (var dataItem in projects)
            {
                list.Add(new Projects.Project(dataItem));
            }

            return list;
        }

        /// <summary>
        /// Unlike ProjectsToList there is no null check here: a null array makes the foreach throw
        /// NullReferenceException.
        /// </summary>
        public List<Projects.Category> CategoriesToList(PJS_CATEGORY[] categories)
        {
            var list = new List<Projects.Category>();
            foreach (var dataItem in categories)
            {
                list.Add(new Projects.Category(dataItem));
            }

            return list;
        }

        /// <summary>
        /// The service fills total through the out parameter; startIndex and countPerPage are
        /// forwarded unchanged, so their base and limits are set by the service.
        /// </summary>
        public List<Projects.Project> GetProjectsByCategory(string categoryGuid, int startIndex, int countPerPage, out int total)
        {
            return ProjectsToList(client.GetProjectsByCategory(sessionId, categoryGuid, startIndex, countPerPage, out total));
        }

        public List<Projects.Category> GetCategories()
        {
            return CategoriesToList(client.GetCategories(sessionId));
        }

        public List<Projects.Category> GetCategoriesByProject(string projectGuid)
        {
            return CategoriesToList(client.GetCategoriesByProject(sessionId, projectGuid));
        }

        public Projects.Project AddProject(Projects.Project project)
        {
            return new Projects.Project(client.AddProject(sessionId, project));
        }

        public void UpdateProject(Projects.Project project)
        {
            client.UpdateProject(sessionId, project);
        }

        public List<Projects.Project> GetProjects()
        {
            return ProjectsToList(client.GetProjects(sessionId));
        }

        public void DeleteProject(Projects.Project project)
        {
            client.DeleteProject(sessionId, project);
        }

        public List<String> GetProjectTypes()
        {
            // ToList copies the returned type names into a new list; a null result would make it
            // throw ArgumentNullException.
            return client.GetProjectTypes(sessionId).ToList();
        }

        public void AddSharing(Projects.ACLObject acl)
        {
            client.AddSharing(sessionId, acl);
        }

        public void DeleteSharing(Projects.ACLObject acl)
        {
            client.DeleteSharing(sessionId, acl);
        }

        public List<Projects.ACLObject> GetAcl(string projectGuid)
        {
            var list = new List<Projects.ACLObject>();
            // Same wrapping as CategoriesToList, done inline; a null result from GetACL makes the
            // foreach throw.
            foreach (var dataItem in client.GetACL(sessionId, projectGuid))
            {
                list.Add(new Projects.ACLObject(dataItem));
            }
            return list;
        }

        public void SetAcl(string projectGuid, List<Projects.ACLObject> aclList)
        {
            // The implicit operator turns each ACLObject into its held ACLDATA, so the service
            // receives the wrapped objects themselves. A null entry in aclList throws during the
            // conversion.
            client.SetACL(sessionId, projectGuid, aclList.Select(a => (ACLDATA)a).ToArray());
        }

        // Returns the PJS_PROJECT given its GUID
        public PJS_PROJECT GetProjectByGuid(string sessionId, string guid)
        {
            // The sessionId parameter hides the field, so this overload uses the caller's session
            // rather than the stored one and returns the raw proxy type.
            return client.GetProjectByGuid(sessionId, guid);
        }

        public Projects.Project GetProjectByGuid(string guid)
        {
            // Uses the stored session and wraps the result; the overload above takes its session
            // as an argument instead.
            return new Projects.Project(client.GetProjectByGuid(sessionId, guid));
        }

        // Find Projects based on a search string
        public List<ProjectExt> FindProjects(string sessionId, ProjectsSearchParams paramList, out int total)
        {
            // The service fills total through the out parameter, and the returned array is copied
            // into a new list.
            return client.FindProjects(sessionId, paramList, out total).ToList();
        }

        // Returns a list of projects based on their rdm guids
        public List<PJS_PROJECT> GetProjectsByGuids(string sessionId, ArrayOfString guidList)
        {
            return client.GetProjectsByGuids(sessionId, guidList).ToList();
        }

        // Returns a flag of whether the given Project name is already taken or not
        public bool ProjectNameExists(string sessionId, string projectName)
        {
            return client.ProjectNameExists(sessionId, projectName);
        }

        // Returns the total number of Forks made for a given project
        public int GetForkTotalByProject(string sessionId, string projectId)
        {
            return client.GetForkTotalByProject(sessionId, projectId);
        }

        // Adds a new fork to a given project and returns the fork project
        public PJS_PROJECT AddForkProject(string sessionId, PJS_PROJECT forkProject)
        {
            return client.AddForkProject(sessionId, forkProject);
        }

        public Projects.Project AddForkProject(Projects.Project forkProject)
        {
            // Sends the wrapper's PJS_PROJECT to the service and wraps the fork project it
            // returns.
            return new Projects.Project(client.AddForkProject(sessionId, forkProject));
        }

        // Creates a VCS repository for the given project and returns the project
        public PJS_PROJECT CreateVcsRepositoryByProject(string sessionId, PJS_PROJECT forkProject)
        {
            return client.CreateVcsRepositoryByProject(sessionId, forkProject);
        }

        public Projects.Project CreateVcsRepositoryByProject(Projects.Project forkProject)
        {
            // Same pattern: the held PJS_PROJECT goes out, and the project the service returns is
            // wrapped as a new object.
            return new Projects.Project(client.CreateVcsRepositoryByProject(sessionId, forkProject));
        }

        // Gets the list of Forks made for a given project,
        public List<PJS_PROJECT> GetForksByProject(string sessionId, string projectId)
        {
            return client.GetForksByProject(sessionId, projectId).ToList();
        }

        // Gets the list of Forks made for a given project,

        public List<Projects.Project> GetForksByProject(string projectId)
        {
            // Wraps each returned fork in a Project, keeping the service's order; unlike the raw
            // overload, the result holds Projects.Project items.
            var result = new List<Projects.Project>();
            client.GetForksByProject(sessionId, projectId).ForEach(
                m => result.Add(new Projects.Project(m)));
            return result;
        }

        public string InviteNewUserToProject(string sessionId, string projectId, string userEmail)
        {
            return client.InviteNewUserToProject(sessionId, projectId, userEmail);
        }

        public string InviteNewUserToProject(string projectId, string userEmail)
        {
            // Same call as the overload above, but with the stored session; the returned string is
            // passed back unchanged.
            return client.InviteNewUserToProject(sessionId, projectId, userEmail);
        }
    }
}
