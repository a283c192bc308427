/*
 * Supplies a database connection and a flag allowing session-identity override.
 */
using System.Data.Common;

namespace IDS.Classes
{
  public interface IConfigHelper
  {
    DbConnection GetConnection();
    bool AllowOverrideSessionIdentity();
  }
}
