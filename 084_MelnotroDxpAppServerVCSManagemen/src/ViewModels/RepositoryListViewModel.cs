/*
 * Carries the repository rows for a list, together with the guid of the selected row.
 */
using System.Collections.Generic;

namespace Melnotro.DxpAppServer.VCSManagement.ViewModels
{
  public class RepositoryListViewModel
  {
    public string SelectedGuid { get; set; }

    public IEnumerable<RepositoryViewModel> Repositories { get; set; }
  }
}
