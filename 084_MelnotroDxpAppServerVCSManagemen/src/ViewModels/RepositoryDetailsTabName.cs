/*
 * Names the repository detail tabs; rdtnGroups displays as "Roles".
 */
using System.ComponentModel;

namespace Melnotro.DxpAppServer.VCSManagement.ViewModels
{
  public enum RepositoryDetailsTabName
  {
    [Description("Users")]
    rdtnUsers,
    [Description("Roles")]
    rdtnGroups,
  }
}
