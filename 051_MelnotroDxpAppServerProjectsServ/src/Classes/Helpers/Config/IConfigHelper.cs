/*
 * Hands out database connections and says whether VCS is in use.
 */
using System.Data.Common;

namespace Melnotro.DxpAppServer.ProjectsService.Classes.Helpers.Config
{
    public interface IConfigHelper
    {
        DbConnection GetConnection();
        bool UseVCS { get; }
    }
}
