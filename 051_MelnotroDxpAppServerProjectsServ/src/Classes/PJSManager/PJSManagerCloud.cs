/*
 * Specializes the shared project manager for a cloud deployment: it plugs in cloud VCS, event, ACL
 * and vault helpers, and overrides project update, the project-list SQL, the name-duplicate check
 * and the permission check. UpdateProject validates the request, copies its fields and merges its
 * parameters inside one data context, then saves. After the context is disposed, it adds or
 * removes a group ACL when the access type flips, and then posts an update event. The overrides
 * use the AclHelper and EventHelper assigned in InitilizeHelpers.
 */
using System;
using System.Linq;
using Melnotro.DxpAppServer.ProjectsService.Classes.Helpers.Acl;
using Melnotro.DxpAppServer.ProjectsService.Classes.Helpers.Config;
using Melnotro.DxpAppServer.ProjectsService.Classes.Helpers.Event;
using Melnotro.DxpAppServer.ProjectsService.Classes.Helpers.Vault;
using Melnotro.DxpAppServer.ProjectsService.Classes.Helpers.Vcs;
using Melnotro.DxpAppServer.ProjectsService.Data;
using Melnotro.Sdk.DxpAppServer.Projects;
using NLog;
using Melnotro.DxpAppServer.ProjectsService.Exceptions;

namespace Melnotro.DxpAppServer.ProjectsService.Classes.PJSManager
{
  public class PJSManagerCloud : PJSManager
  {
    public PJSManagerCloud(string userName, string password)
      : base(userName, password)
    {
    }

    public PJSManagerCloud(string sessionId)
      : base(sessionId)
    {
    }

    #region initilization
    /// <summary>
    /// Runs the base initialization first, then replaces the helpers. When configuration turns VCS
    /// off, a DummyVcsHelper is assigned, so VcsHelper is still set in that mode.
    /// </summary>
    protected override void InitilizeHelpers()
    {
      base.InitilizeHelpers();

      IVcsHelper vcsHelper;
      if (!ConfigWrapper.Helper().UseVCS)
      {
        IVcsHelper dummyHelper = new DummyVcsHelper();
        vcsHelper = dummyHelper;
      }
      else
      {
        vcsHelper = new CloudVcsHelper(SessionId);
      }

      VcsHelper = vcsHelper;
      EventHelper = new CloudEventHelper(SessionId, User);
      AclHelper = new CloudAclHelper();
      VaultHelper = new VaultHelperCloud(SessionId);
    }
    #endregion

    #region Overrides of PJSManager

    /// <summary>
    /// Copies the request's editable fields onto the stored row that UpdateProjectValidation
    /// returns, and stamps the time and user. It then merges parameters: one with no GUID gets a
    /// new GUID and is inserted; one whose GUID is not in the table is inserted under that GUID;
    /// one that is found has only its PARAMETERVALUE overwritten.
    /// </summary>
    public override void UpdateProject(PJS_PROJECT project, string message = "")
    {
      // These flags capture the direction of an ACCESSTYPE change before the stored value is
      // overwritten. Both stay false when the value is unchanged or moves between any other
      // values.
      bool isModificationAccessType = false;
      bool isPublicAccessType = false;
      using (var context = CreateDataContext())
      {
        PJS_PROJECT existingProject = UpdateProjectValidation(project, context);

        #region Access type

        // Example: stored 1 and incoming 0 sets isModificationAccessType, which later adds the
        // group ACL. Stored 0 and incoming 1 sets isPublicAccessType, which later removes it.
        if (existingProject.ACCESSTYPE == 1 && project.ACCESSTYPE == 0)
        {
          isModificationAccessType = true;
        }
        if (existingProject.ACCESSTYPE == 0 && project.ACCESSTYPE == 1)
        {
          isPublicAccessType = true;
        }

        #endregion

        existingProject.HRID = project.HRID;
        existingProject.PROJECTTYPE = project.PROJECTTYPE;
        existingProject.REPOSITORYGUID = project.REPOSITORYGUID;
        existingProject.REPOSITORYPATH = project.REPOSITORYPATH;
        existingProject.ACCESSTYPE = project.ACCESSTYPE;
        existingProject.DESCRIPTION = project.DESCRIPTION;
        existingProject.LASTMODIFIEDAT = DateTime.UtcNow;
        existingProject.LASTMODIFIEDBYGUID = User.UserId;

        foreach (var parameter in project.Parameters)
        {
          if (string.IsNullOrEmpty(parameter.GUID))
          {
            parameter.GUID = Guid.NewGuid().ToString();
            parameter.OBJECTGUID = existingProject.GUID;
            context.ProjectParameters.Add(parameter);
          }
          else
          {
            var existingParameter = context.ProjectParameters.Find(parameter.GUID);
            if (existingParameter == null)
            {
              parameter.OBJECTGUID = existingProject.GUID;
              context.ProjectParameters.Add(parameter);
              continue;
            }

            context.ProjectParameters.Attach(existingParameter);
            existingParameter.PARAMETERVALUE = parameter.PARAMETERVALUE;
          }
        }

        //остальные параметры не трогаются.

        try
        {
          // Field changes and parameter inserts are committed in this one SaveChanges. A failure
          // propagates and skips the ACL change and the event below.
          context.SaveChanges();
        }
        catch (Exception exception)
        {
          throw exception;
        }
      }

      #region Access type: create or remove acldata for group

      // This block runs only after the save has succeeded and the data context has been disposed.
      if (isModificationAccessType || isPublicAccessType)
      {
        // Adding and removing use the same ACL shape, keyed by the project GUID, ProjectType and a
        // fixed trustee GUID. So removal targets the same object, type and trustee that adding
        // uses.
        var authenticatedAcl = new ACLDATA
          {
            ACCESSRIGHTS = 1,
            OBJECTGUID = project.GUID,
            OBJECTTYPE = ProjectType,
            TRUSTEEGUID = "044927FF-D489-11E1-A429-385E32E0CE67",
            TRUSTEETYPE = 0
          };
        if (isModificationAccessType)
        {
          AclHelper.AddACL(authenticatedAcl);
        }
        else
        {
          AclHelper.RemoveACL(authenticatedAcl);
        }
      }

      #endregion

      // The event carries the incoming project object, not the saved row.
      EventHelper.PostEvent(new EventData { EventType = ProjectEventType.Update, Object = project });
    }

    /// <summary>
    /// Admins get every active project. Everyone else gets the union of two sets: active projects
    /// that an ACL row with ACCESSRIGHTS above zero grants to any of the user's trustees, and
    /// active projects the user created. COALESCE treats a null ISACTIVE as active.
    /// </summary>
    protected override string GetProjectsSQL(bool isAdmin)
    {
      string isActiveCondition = "COALESCE(P.ISACTIVE, 1) = 1";
      string value;
      if (isAdmin)
      {
        value = string.Format("SELECT P.* FROM PJS_PROJECT P WHERE {0}", isActiveCondition);
      }
      else
      {
        // Trustee ids are joined into a quoted IN list: for trustees a and b the clause becomes
        // TRUSTEEGUID IN ('a','b'). UNION also removes the duplicate row when a project is both
        // shared with and created by the user.
        value = string.Format("SELECT P2.* FROM PJS_PROJECT P2 JOIN ACLDATA A ON P2.GUID = A.OBJECTGUID WHERE TRUSTEEGUID IN ('{0}') AND ACCESSRIGHTS > 0 AND COALESCE(P2.ISACTIVE, 1) = 1 UNION SELECT P.* FROM PJS_PROJECT P WHERE P.CREATEDBYGUID = '{1}' AND {2}", string.Join("','", from x in AclHelper.GetTrusteeList(User) select x), User.UserId, isActiveCondition);
      }

      return value;
    }

    /// <summary>
    /// Does nothing in this deployment; no subscription is made.
    /// </summary>
    protected override void Subscribe(PJS_PROJECT project)
    {
    }

    /// <summary>
    /// Names are compared case-insensitively through ToUpper, and only among active projects
    /// created by the current user, so different users may have same-named projects. On update the
    /// project's own GUID is excluded, so keeping its current name is not a duplicate.
    /// </summary>
    protected override bool ProjectNameExists(PJS_PROJECT project, DataContext context, bool isUpdate)
    {
      if (isUpdate)
      {
        return context.Projects.Any(m => m.ISACTIVE == 1 && m.GUID != project.GUID && m.HRID.ToUpper() == project.HRID.ToUpper() && m.CREATEDBYGUID == User.UserId);
      }
      return context.Projects.Any(m => m.ISACTIVE == 1 && m.HRID.ToUpper() == project.HRID.ToUpper() && m.CREATEDBYGUID == User.UserId);
    }

    /// <summary>
    /// Members of one fixed group GUID pass every permission check at any level. Everyone else
    /// falls through to the base check.
    /// </summary>
    protected override bool HasPermissionOnProject(int level, PJS_PROJECT project)
    {

      bool is_admin = User.IsInGroup("90DAA755-4A17-4C8C-BB75-E9C15610F4AC");
      if (is_admin)
      {
        return true;
      }
      return base.HasPermissionOnProject(level, project);
    }

    #endregion Overrides of PJSManager
  }
}
