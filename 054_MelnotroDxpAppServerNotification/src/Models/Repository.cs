/*
 * Finds the active project that an SVN directory belongs to. Repository GUIDs are first looked up
 * by name, and that repository's active projects are loaded into memory. The project whose
 * normalized folder equals the directory, or is its deepest ancestor, is returned.
 */
using System;
using System.Linq;
using Melnotro.DxpAppServer.NotificationPlugins.VcsPlugin.Data;
using Melnotro.DxpAppServer.NotificationsCommon.Data;

namespace Melnotro.DxpAppServer.NotificationPlugins.VcsPlugin.Models
{
    /// <summary>
    /// Finds a project by its repository (VCS_REPOSITORY.HRID) and its folder in it (PJS_PROJECT.REPOSITORYPATH).
    /// </summary>
    public class Repository : IRepository
    {
        private readonly DataContext context;

        public Repository(DataContext context)
        {
            this.context = context;
        }

        public TblProject GetProjectByDirectory(string repositoryName, string directoryName)
        {
            // All GUIDs whose Hrid equals the name are kept. An unknown name gives an empty list,
            // so the method returns null.
            var repositoryGuids = context.TblVcsRepositories.Where(m => m.Hrid == repositoryName).Select(m => m.Guid).ToList();
            var directory = Normalize(directoryName);

            // The deepest project folder that holds the directory: "proj/trunk/src" is in the project at "proj".
            return context.Projects
                .Where(m => m.IsActive == 1 && repositoryGuids.Contains(m.RepositoryGuid))
                .ToList()
                .Where(m => !string.IsNullOrEmpty(Normalize(m.RepositoryPath)))
                .Where(m => directory.Equals(Normalize(m.RepositoryPath), StringComparison.OrdinalIgnoreCase)
                    || directory.StartsWith(Normalize(m.RepositoryPath) + "/", StringComparison.OrdinalIgnoreCase))
                .OrderByDescending(m => Normalize(m.RepositoryPath).Length)
                .FirstOrDefault();
        }

        private static string Normalize(string path)
        {
            // A null path becomes empty, backslashes become slashes, and outer slashes are
            // trimmed, so "\proj\trunk\" becomes "proj/trunk".
            return (path ?? string.Empty).Replace('\\', '/').Trim('/');
        }
    }
}
