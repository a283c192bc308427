/*
 * Builds the rows of a repository's group list from the SVN worker. Only internal repositories
 * have groups here, and only groups with read or read-write access on the repository become rows.
 */
using System;
using System.Collections.Generic;
using Melnotro.DxpAppServer.SvnLib;
using Melnotro.DxpAppServer.VCSManagement.Classes;
using Melnotro.DxpAppServer.VCSManagement.Models;

namespace Melnotro.DxpAppServer.VCSManagement.ViewModels
{
  public class GroupViewModel
  {
    public string GUID { get; set; }

    [System.ComponentModel.DataAnnotations.Required]
    public string RepositoryGuid { get; set; }

    [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = false, ErrorMessage = "Group field is required")]
    public string IDS_GROUP_GUID { get; set; }

    public string IDS_GROUP_GROUPNAME { get; set; }

    public IEnumerable<string> Users { get; set; }

    public AccessType AccessType { get; set; }

    private static readonly object Padlock = new object();

    /// <summary>
    /// True for both read-write (User) and read-only (UserReadOnly) access; CAN_WRITE holds only
    /// for User.
    /// </summary>
    public bool CAN_READ
    {
      get { return (AccessType == AccessType.User || AccessType == AccessType.UserReadOnly); }
    }

    public bool CAN_WRITE
    {
      get { return (AccessType == AccessType.User); }
    }

    public static IEnumerable<GroupViewModel> Create(IVcsRepository svnRepositories, SvnWorker svnWorker, string repositoryGuid)
    {
      var result = new List<GroupViewModel>();
      var repository = svnRepositories.GetRepositoryByGuid(repositoryGuid);
      // An unknown guid or an external repository yields an empty list rather than an error.
      if (repository == null)
        return result;

      if (repository.IsExternal != (int)RepositoryType.rtInternal)
        return result;

      // Each group costs one permission query, plus one user query if it passes the filter below.
      var groups = svnWorker.GetGroups();
      foreach (var groupStr in groups)
      {
        var permission = svnWorker.GetGroupPermission(repository.Hrid, groupStr);
        // Groups with any other permission, such as None, are left out. The group name doubles as
        // GUID, id and display name.
        if ((permission == AccessType.User) || (permission == AccessType.UserReadOnly))
          result.Add(new GroupViewModel
          {
            RepositoryGuid = repository.Guid,
            GUID = groupStr,
            IDS_GROUP_GUID = groupStr,
            IDS_GROUP_GROUPNAME = groupStr,
            AccessType = permission,
            Users = svnWorker.GetUsersInGroup(groupStr)
          });
      }
      return result;
    }
  }
}
