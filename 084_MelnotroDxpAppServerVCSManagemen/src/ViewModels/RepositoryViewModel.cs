/*
 * Builds repository list rows by merging stored records with the folders under the SVN worker's
 * repository root. Outside slave mode, internal records with no matching folder are flagged, and
 * folders with no matching record are appended as extra rows. In slave mode folders are ignored
 * and actions are disabled.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Melnotro.DxpAppServer.SvnLib;
using Melnotro.DxpAppServer.VCSManagement.Classes;
using Melnotro.DxpAppServer.VCSManagement.Models;
using Melnotro.VaultCommon;
using Melnotro.NetConfiguration.Classes;

namespace Melnotro.DxpAppServer.VCSManagement.ViewModels
{
  /// <summary>
  /// rsFolderNotFound marks an internal record whose folder is missing. rsRecordNotFound marks a
  /// folder with no stored internal record.
  /// </summary>
  public enum RepositoryState
  {
    rsOk = 0,
    rsFolderNotFound = 1,
    rsRecordNotFound = 2
  }

  public class RepositoryViewModel
  {
    public string GUID { get; set; }
    public int IsExternal { get; set; }
    public string URL { get; set; }
    public string HRID { get; set; }
    public string Description { get; set; }
    public RepositoryState RepositoryState { get; set; }
    public bool IsActionsAllowed { get; set; }

    public static IEnumerable<RepositoryViewModel> Create(IVcsRepository svnRepositories, SvnWorker svnWorker)
    {
      // Folder names are lowercased; a missing root gives no folders instead of an exception.
      var repositories = Directory.Exists(svnWorker.RepositoryRoot) ? (from d in Directory.GetDirectories(svnWorker.RepositoryRoot) select new DirectoryInfo(d).Name.ToLower()) : new List<String>();
      bool isActionsAllowed = !VaultUtils.IsSlaveMode;
      // The URL host comes from the current request, or in slave mode from the master sync agent
      // URL.
      string vcsHost = isActionsAllowed ? System.Web.HttpContext.Current.Request.Url.Host : new Uri(AppsServerConfigWrapper.Instance.MasterSyncAgentUrl).Host;
      var result = svnRepositories.GetRepositories().Select(item => new RepositoryViewModel
      {
        GUID = item.Guid,
        HRID = item.Hrid,
        IsExternal = item.IsExternal,
        Description = item.Description,
        RepositoryState = isActionsAllowed && ((item.IsExternal == (int)RepositoryType.rtInternal) && repositories.All(r => !string.Equals(r, item.Hrid, StringComparison.CurrentCultureIgnoreCase)))
                                  ? RepositoryState.rsFolderNotFound
                                  : RepositoryState.rsOk,
        IsActionsAllowed = isActionsAllowed && (VaultUtils.VcsSync || item.IsExternal == (int)RepositoryType.rtExternal),
        URL = item.IsExternal == (int)RepositoryType.rtExternal ? item.Url : String.Format("svn://{0}/{1}", vcsHost, item.Hrid),
      }).ToList();

      if (isActionsAllowed)
        result.AddRange(GetLocalRepositories(repositories, result));
      return result;
    }

    /// <summary>
    /// Each unmatched folder gets a fresh random GUID on every call, so these GUIDs are not stable
    /// between requests. In the example above, "beta" is appended as rsRecordNotFound.
    /// </summary>
    private static IEnumerable<RepositoryViewModel> GetLocalRepositories(IEnumerable<string> localRepositories, List<RepositoryViewModel> repositories)
    {
      return localRepositories
          .Where(item => !repositories.Any(r => ((r.HRID.ToLower() == item.ToLower()) && (r.IsExternal == (int)RepositoryType.rtInternal))))
          .Select(item => new RepositoryViewModel
          {
            GUID = Guid.NewGuid().ToString(),
            HRID = item,
            IsExternal = (int)RepositoryType.rtInternal,
            RepositoryState = RepositoryState.rsRecordNotFound,
          });
    }
  }
}
