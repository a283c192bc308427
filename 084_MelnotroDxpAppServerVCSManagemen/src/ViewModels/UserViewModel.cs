/*
 * Builds user rows and single-user edit models for a repository. External repositories read their
 * users from stored records with optional linked IDS accounts. Internal repositories read users
 * and permissions from the SVN worker. The list path and the single-user path take the same
 * branches, but on different tests of IsExternal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Melnotro.DxpAppServer.SvnLib;
using Melnotro.DxpAppServer.VCSManagement.Classes;
using Melnotro.DxpAppServer.VCSManagement.Data;
using Melnotro.DxpAppServer.VCSManagement.Models;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.Web;

namespace Melnotro.DxpAppServer.VCSManagement.ViewModels
{
  /// <summary>
  /// Only members marked DataMember are serialized by the data contract, so REPOSITORY_GUID and
  /// ISEXTERNAL are left out.
  /// </summary>
  [DataContract]
  public class UserViewModel
  {
    [DataMember]
    public string GUID { get; set; }

    [DataMember(IsRequired = true)]
    [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = false, ErrorMessage = "User Name is required")]
    public string VCS_USERNAME { get; set; }

    [DataMember(IsRequired = true)]
    [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = false, ErrorMessage = "This field is required")]
    public AccessType AccessType { get; set; }

    [DataMember]
    public string IDS_USER_GUID { get; set; }

    [DataMember(IsRequired = true)]
    [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = false, ErrorMessage = "DXP User Name is required")]
    public string IDS_USER_USERNAME { get; set; }

    public string REPOSITORY_GUID { get; set; }

    public int ISEXTERNAL { get; set; }

    private static readonly object Padlock = new object();

    /// <summary>
    /// Get-only values derived from AccessType: read covers User and UserReadOnly, write only User.
    /// </summary>
    [DataMember]
    public bool CAN_READ
    {
      get { return (AccessType == AccessType.User || AccessType == AccessType.UserReadOnly); }
    }

    [DataMember]
    public bool CAN_WRITE
    {
      get { return (AccessType == AccessType.User); }
    }

    /// <summary>
    /// An unknown guid yields an empty list. Any IsExternal other than 0 takes the stored-user
    /// path.
    /// </summary>
    public static IEnumerable<UserViewModel> Create(IVcsRepository svnRepository, IVcsRepositoryUser svnRepositoryUser, SvnWorker svnWorker, string repositoryGuid)
    {
      var repository = svnRepository.GetRepositoryByGuid(repositoryGuid);
      if (repository == null)
        return new List<UserViewModel>();

      if (repository.IsExternal != (int)RepositoryType.rtInternal)
        return FillExternalRepository(repository.Users);
      else
        return FillInternalRepository(svnWorker.GetUsers(), repository, svnWorker);
    }


    /// <summary>
    /// A stored user with no IdsUser leaves the IDS fields empty. AccessType
    /// stays at its default.
    /// </summary>
    private static IEnumerable<UserViewModel> FillExternalRepository(IEnumerable<TblVcsRepositoryUser> users)
    {
      return from item in users
             select new UserViewModel
             {
               GUID = item.Guid,
               VCS_USERNAME = item.Username,
               IDS_USER_GUID = item.IdsUser != null ? item.IdsUser.Guid : null,
               IDS_USER_USERNAME = item.IdsUser != null ? item.IdsUser.UserName : null,
               ISEXTERNAL = (int)RepositoryType.rtExternal
             };
    }

    /// <summary>
    /// Lazily yielded, so each enumeration of the result queries the worker's permission again for
    /// every user.
    /// </summary>
    private static IEnumerable<UserViewModel> FillInternalRepository(string[] users, TblVcsRepository repository, SvnWorker svnWorker)
    {
      foreach (var user in users)
      {
        var userPermission = svnWorker.GetUserPermission(repository.Hrid, user);
        // Show users in Users tab only. Groups data will show on Roles tab
        if (userPermission != AccessType.User && userPermission != AccessType.UserReadOnly)
          continue;

        var userName = (user == "*") ? "Everyone" : user; // User * - designates everyone
        var result = new UserViewModel
                       {
                         GUID = user,
                         VCS_USERNAME = userName,
                         IDS_USER_GUID = user,
                         IDS_USER_USERNAME = userName,
                         ISEXTERNAL = (int)RepositoryType.rtInternal,
                         AccessType = userPermission,
                         REPOSITORY_GUID = repository.Guid,
                       };
       yield return result;
      }
    }

    /// <summary>
    /// Starts with AccessType None and throws when the repository record is missing. An empty or
    /// null userGuid returns a blank model carrying only the repository guid and type, as for
    /// adding a new user.
    /// </summary>
    public static UserViewModel Create(string repositoryGuid, string userGuid, SvnWorker svnWorker, IVcsRepository svnRepository)
    {
      var result = new UserViewModel();
      result.AccessType = AccessType.None;

      var repository = svnRepository.GetRepositoryByGuid(repositoryGuid);

      if (repository == null)
        throw new Exception("Repository Guid is null");

      result.REPOSITORY_GUID = repository.Guid;
      result.ISEXTERNAL = repository.IsExternal;

      if (string.IsNullOrEmpty(userGuid))
        return result;

      // Compares with the literal 1, so any IsExternal value other than 1 falls to the internal
      // branch here, unlike the list Create, which treats any non-zero value as external.
      if (repository.IsExternal == 1)
      {
        // If no stored user matches, GUID and the name fields stay null and AccessType stays None.
        var user = repository.Users.FirstOrDefault(u => u.Guid == userGuid);
        if (user != null)
        {
          result.GUID = user.Guid;
          result.VCS_USERNAME = user.Username;
          if (user.IdsUser != null)
          {
            result.IDS_USER_GUID = user.IdsUser.Guid;
            result.IDS_USER_USERNAME = user.IdsUser.UserName;
          }
        }
      }
      else
      {
        // For internal repositories the userGuid is the SVN user name itself.
        result.GUID = userGuid;
        result.VCS_USERNAME = userGuid;

        result.AccessType = svnWorker.GetUserPermission(repository.Hrid, userGuid);

        // The IDS account is matched by exact, case-sensitive user name. With no match the IDS
        // fields stay null, but the SVN permission is still set.
        var user = IDSUtils.CurrentProvider().GetAccountInfo().Users.FirstOrDefault(u => u.UserName == userGuid);
        if (user != null)
        {
          result.IDS_USER_GUID = user.UserId;
          result.IDS_USER_USERNAME = user.UserName;
        }
      }
      return result;
    }

  }
}
