/*
 * Puts the projects, security, VCS and vault clients behind interfaces, so controllers can take
 * those interfaces as constructor arguments. ProjectsRepository writes the current session id into
 * its shared client before each call. The security and VCS repositories instead take the session
 * id as an argument on every call.
 */
using System.Collections.Generic;
using System.Linq;
using Melnotro.DxpAppServer.ProjectsManagement.Classes;
using Melnotro.DxpAppServer.ProjectsManagement.SecurityService;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.Projects;

namespace Melnotro.DxpAppServer.ProjectsManagement.Models
{
    /// <summary>
    /// The projects of the Projects service (051), called with the current user's IDS session.
    /// </summary>
    public interface IProjectsRepository
    {
        List<Project> GetProjects();
        Project GetProjectByGuid(string guid);
        List<string> GetProjectTypes();
        Project AddProject(Project project);
        void UpdateProject(Project project);
        void DeleteProject(Project project);
        void AddSharing(ACLObject acl);
        void DeleteSharing(ACLObject acl);
    }

    public class ProjectsRepository : IProjectsRepository
    {
        private readonly ProjectsClient client;

        public ProjectsRepository(ProjectsClient client)
        {
            this.client = client;
        }

        /// <summary>
        /// Every public method goes through this getter. The session id is therefore read from the
        /// current request on each call, not fixed when the repository was built, while the client
        /// instance is shared by all calls.
        /// </summary>
        private ProjectsClient Client
        {
            get
            {
                client.SessionID = Classes.Utils.SessionId;
                return client;
            }
        }

        public List<Project> GetProjects() { return Client.GetProjects(); }
        // 047's client wraps 051's answer for an unknown GUID (none) too: null, as the callers look for.
        public Project GetProjectByGuid(string guid) { var project = Client.GetProjectByGuid(guid); return (Sdk.DxpAppServer.ProjectsProxy.PJS_PROJECT)project != null ? project : null; }
        public List<string> GetProjectTypes() { return Client.GetProjectTypes(); }
        public Project AddProject(Project project) { return Client.AddProject(project); }
        public void UpdateProject(Project project) { Client.UpdateProject(project); }
        public void DeleteProject(Project project) { Client.DeleteProject(project); }
        public void AddSharing(ACLObject acl) { Client.AddSharing(acl); }
        public void DeleteSharing(ACLObject acl) { Client.DeleteSharing(acl); }
    }

    /// <summary>
    /// The access lists of the Security service (073).
    /// </summary>
    public interface ISecurityRepository
    {
        /// <summary>
        /// The caller supplies the session id, which is passed straight to the service.
        /// </summary>
        SS_ACLEntries GetAccessList(string sessionId, string objectId);
    }

    public class SecurityRepository : ISecurityRepository
    {
        private readonly SecurityServicePortClient client;

        public SecurityRepository(SecurityServicePortClient client)
        {
            this.client = client;
        }

        public SS_ACLEntries GetAccessList(string sessionId, string objectId)
        {
            return client.GetAccessList(sessionId, objectId);
        }
    }

    /// <summary>
    /// The repositories of the VCS web service (084).
    /// </summary>
    public interface IVcsRepository
    {
        IEnumerable<VcsRepositoryInfo> GetRepositories(string sessionId);
        VcsRepositoryInfo GetRepositoryByGuid(string sessionId, string guid);
    }

    public class VcsRepository : IVcsRepository
    {
        private readonly VcsWebService service;

        public VcsRepository(VcsWebService service)
        {
            this.service = service;
        }

        /// <summary>
        /// A null array from the service becomes an empty sequence, so callers can enumerate the
        /// result without a null check.
        /// </summary>
        public IEnumerable<VcsRepositoryInfo> GetRepositories(string sessionId)
        {
            return service.GetRepositories(sessionId) ?? Enumerable.Empty<VcsRepositoryInfo>();
        }

        /// <summary>
        /// Unlike GetRepositories, whatever the service returns is passed on unchanged, null
        /// included.
        /// </summary>
        public VcsRepositoryInfo GetRepositoryByGuid(string sessionId, string guid)
        {
            return service.GetRepository(sessionId, guid);
        }
    }

    /// <summary>
    /// The Vault the Bootstrapper registers beside the services (no page of this part reads it yet).
    /// </summary>
    public interface IVaultRepository
    {
    }

    public class VaultRepository : IVaultRepository
    {
        private readonly VaultClient client;

        public VaultRepository(VaultClient client)
        {
            this.client = client;
        }
    }
}
