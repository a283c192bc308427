/*
 * Serves the project list and single projects over a Web API, building view models from the
 * projects repository and the version-control repository. Creating and editing share one path. Put
 * forwards to Post, which tells a new project from an existing one by an empty Guid, syncs the
 * calling user, saves, and then rebuilds the whole list to return the saved entry. Delete looks
 * the project up by Guid before removing it and throws if the id is empty or unknown.
 */
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using Melnotro.DxpAppServer.ProjectsManagement.Models;
using Melnotro.DxpAppServer.ProjectsManagement.ViewModels;
using Melnotro.Sdk.DxpAppServer.Projects;
using System;
using System.Web;
using Melnotro.Sdk.DxpAppServer.Web;
using Melnotro.DxpAppServer.ProjectsManagement.Classes;
using UserManagement.Classes;

namespace Melnotro.DxpAppServer.ProjectsManagement.Controllers.Api
{
    public class ProjectsController : ApiController
    {
        private readonly IProjectsRepository projectRepository;
        private readonly IVcsRepository vcsRepository;

        public ProjectsController(IProjectsRepository projectRepository, IVcsRepository vcsRepository)
        {
            this.projectRepository = projectRepository;
            this.vcsRepository = vcsRepository;
        }

        public ProjectsListViewModel Get()
        {
            var model = ProjectsListViewModel.Create(vcsRepository, projectRepository);
            return model;
        }

        public ProjectEditModel Get(string id)
        {
            // An empty id (api/projects?id=) gives a new project's form; the form offers the repositories and types.
            var model = string.IsNullOrEmpty(id) ? new ProjectEditModel() : ProjectViewModel.Create(id, vcsRepository, projectRepository);
            // Repositories are listed for the current session, so the choices offered can differ
            // between users.
            model.Repositories = vcsRepository.GetRepositories(Classes.Utils.SessionId);
            model.ProjectTypes = projectRepository.GetProjectTypes();
            return model;
        }

        public ProjectViewModel Post([FromBody]ProjectEditModel value)
        {
            // A new Project is created when Guid is empty; otherwise every project is scanned for
            // a matching GUID, and an unknown Guid throws below.
            var project = string.IsNullOrEmpty(value.Guid) ? new Project() : projectRepository.GetProjects().FirstOrDefault(m => m.GUID == value.Guid);
            if (project == null)
                throw new Exception("Project not found in database");
            
            SyncIdsVcs.SyncUser(HttpContext.Current.User.Identity.Name); 

            project.HRID = value.Name;
            project.Description = value.Description;
            project.ProjectType = value.ProjectType;

            // Repository and directory are set only on creation, so an update keeps the project's
            // stored repository link.
            if (string.IsNullOrEmpty(value.Guid))
            {
                project.RepositoryGUID = value.RepositoryGuid;
                project.RepositoryPath = value.DirectoryName;

                var newProject = projectRepository.AddProject(project);
                // The GUID given by AddProject is written back into value so the lookup on the
                // last line can find the new project.
                value.Guid = newProject.GUID;
            }
            else
            {
                projectRepository.UpdateProject(project);
            }

            // The full list is rebuilt just to pick one entry; the result is null if no project
            // with that Guid is in it.
            return Get().Projects.FirstOrDefault(p => p.Guid == value.Guid);
        }

        public ProjectViewModel Put(string id, [FromBody]ProjectEditModel value)
        {
            // The route id is ignored: the project is chosen by value.Guid, and an empty Guid
            // there creates a new project.
            return Post(value);
        }

        public void Delete(string id)
        {
            if (string.IsNullOrEmpty(id))
                throw new Exception("Project Guid is empty");

            var project = projectRepository.GetProjectByGuid(id);
            if (project == null)
                throw new Exception("Project not found in database");

            projectRepository.DeleteProject(project);
        }
    }
}
