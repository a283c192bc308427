using Melnotro.DxpAppServer.NotificationsCommon.Data;

namespace Melnotro.DxpAppServer.NotificationPlugins.VcsPlugin.Models
{
    /// <summary>
    /// Lookups of the VCS plug-in in the App Server's database.
    /// </summary>
    public interface IRepository
    {
        /// <summary>
        /// The active project kept in the given directory (or a directory above it) of the named repository; null
        /// when there is none.
        /// </summary>
        TblProject GetProjectByDirectory(string repositoryName, string directoryName);
    }
}
