/*
 * Marks whether a repository is hosted on this server (0) or reached by stored URL (1).
 */
namespace Melnotro.DxpAppServer.VCSManagement.Classes
{
  public enum RepositoryType
  {
    rtInternal = 0,
    rtExternal = 1
  }
}
