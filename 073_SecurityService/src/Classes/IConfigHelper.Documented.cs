using System.Data.Common;

namespace SecurityService.Classes
{
  public interface IConfigHelper
  {
    /// <summary>
    /// Source of the database connection for the configured engine; callers open and dispose it.
    /// </summary>
    DbConnection GetConnection();
  }
}
