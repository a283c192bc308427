/*
 * Carries the user rows for a repository together with that repository's IsExternal value.
 */
using System.Collections.Generic;

namespace Melnotro.DxpAppServer.VCSManagement.ViewModels
{
  public class UserListViewModel
  {
    public IEnumerable<UserViewModel> Users { get; set; }

    public int IsExternal { get; set; }
  }
}
