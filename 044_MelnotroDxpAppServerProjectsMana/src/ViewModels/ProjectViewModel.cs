/*
 * Builds project view and edit models from a stored project and its version-control repository.
 * Both Create overloads derive the repository name and URL, and fall back to "Repository not
 * found" when the repository is missing. Both set CanEdit, CanDelete and CanShare from the single
 * result of HasAccessToProject. The edit overload looks the project up by GUID itself and fails if
 * it is absent, while the list overload receives an already matched project and repository.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Web.Mvc;
using Melnotro.DxpAppServer.ProjectsManagement.Classes;
using Melnotro.DxpAppServer.ProjectsManagement.Models;
using Melnotro.DxpAppServer.Shell.Classes;
using Melnotro.Sdk.DxpAppServer.Projects;
using Melnotro.VaultCommon;

namespace Melnotro.DxpAppServer.ProjectsManagement.ViewModels
{
    public class ProjectViewModel
    {
        public string Guid { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string RepositoryName { get; set; }
        public string RepositoryPath { get; set; }
        public bool CanEdit { get; set; }
        public bool CanDelete { get; set; }
        public bool CanShare { get; set; }

        public bool IsRepositoryAvailable { get; set; }

        /// <summary>
        /// Throws a plain Exception when the GUID matches no project. A missing repository does not
        /// throw; instead it yields the placeholder name and path, UrlScheme "none" and
        /// IsRepositoryAvailable false.
        /// </summary>
        public static ProjectEditModel Create(string projectGuid, IVcsRepository vcsRepository, IProjectsRepository projectsRepository)
        {
            var project = projectsRepository.GetProjectByGuid(projectGuid);
            if (project == null)
            {
                throw new Exception("Project not found");
            }

            var repo = vcsRepository.GetRepositoryByGuid(Classes.Utils.SessionId, project.RepositoryGUID);

            var repositoryPath = repo != null ? Classes.Utils.MakeProjectUrl(repo.Url, project.RepositoryPath) : "Repository not found";
            var repositoryUrl = repo == null ? "none" : new Uri(repositoryPath).Scheme;

            var hasAccessToProject = HasAccessToProject(project, repo);

            // The same RepositoryPath that is combined with the repository URL above also fills
            // DirectoryName.
            var model = new ProjectEditModel
            {
                Guid = projectGuid,
                Name = project.HRID,
                RepositoryGuid = project.RepositoryGUID,
                RepositoryName = repo != null ? repo.HRID : "Repository not found",
                RepositoryPath = repositoryPath,
                ProjectType = project.ProjectType,
                DirectoryName = project.RepositoryPath,
                Description = project.Description,
                UrlScheme = repositoryUrl,
                IsRepositoryAvailable = repo != null,
                CanDelete = hasAccessToProject,
                CanEdit = hasAccessToProject,
                CanShare = hasAccessToProject
            };

            return model;
        }

        public static ProjectViewModel Create(Project project, VcsRepositoryInfo repository)
        {
            var repositoryPath = repository != null ? Classes.Utils.MakeProjectUrl(repository.Url, project.RepositoryPath) : "Repository not found";

            var hasAccessToProject = HasAccessToProject(project, repository);

            var model = new ProjectViewModel
            {
                Guid = project.GUID,
                Name = project.HRID,
                Description = project.Description,
                RepositoryName = repository != null ? repository.HRID : "Repository not found",
                RepositoryPath = repositoryPath,
                IsRepositoryAvailable = repository != null,
                CanDelete = hasAccessToProject,
                CanEdit = hasAccessToProject,
                CanShare = hasAccessToProject
            };

            return model;
        }

        /// <summary>
        /// The checks run in order and the first decisive one wins. Slave mode, a missing
        /// repository, or VcsSync off with a non-external repository (IsExternal 0) all deny
        /// access, admins included. Past those checks, admins and the project's creator are allowed
        /// and everyone else is denied. Example: a non-admin creator in master mode with VcsSync
        /// off and IsExternal 1 is allowed.
        /// </summary>
        static bool HasAccessToProject(Project project, VcsRepositoryInfo repository)
        {
            // The user id and admin flag are read before any check, so they are evaluated even
            // when slave mode decides the result.
            var currentUser = SessionManager.IdsLoginResult.User.UserId;
            var isAdmin = ShellUtils.CheckIsAdmin();
            var isSlave = VaultUtils.IsSlaveMode;
            // The slave doesn't have access to project.
            // All actions should be done on the master.
            if (isSlave)
                return false;
            if (repository == null)
                return false;
            if (!VaultUtils.VcsSync && repository.IsExternal == 0)
                return false;
            // Mutating actions should be done by admins.
            if (isAdmin)
                return true;
            // Owner-created projects
            if (project.CreatedByGUID == currentUser)
                return true;
            return false;
        }
    }
}
