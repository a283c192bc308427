/*
 * Builds the project list page model. Each stored project is paired with its repository and
 * converted through ProjectViewModel.Create, and the caller's admin status is recorded for the
 * page.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Melnotro.DxpAppServer.ProjectsManagement.Models;
using Melnotro.Sdk.DxpAppServer.Projects;

namespace Melnotro.DxpAppServer.ProjectsManagement.ViewModels
{
    public class ProjectsListViewModel
    {
        public ProjectsListViewModel()
        {
            Projects = new List<ProjectViewModel>();
        }

        public List<ProjectViewModel> Projects { get; set; }
        public string SelectedGuid { get; set; }
        public bool IsAdmin { get; set; }

        public static ProjectsListViewModel Create(IVcsRepository vcsRepository, IProjectsRepository projectsRepository)
        {
            var model = new ProjectsListViewModel();
            var repos = vcsRepository.GetRepositories(Classes.Utils.SessionId);

            // Check is admin user
            model.IsAdmin = Shell.Classes.ShellUtils.CheckIsAdmin();

            foreach (var project in projectsRepository.GetProjects())
            {
                // Repositories are fetched once and then searched in memory for each project. A
                // project whose RepositoryGUID matches none gets a null repository and shows as
                // "Repository not found".
                var repo = repos.FirstOrDefault(m => m.GUID == project.RepositoryGUID);
                model.Projects.Add(ProjectViewModel.Create(project, repo));
            }

            return model;
        }
    }
}
