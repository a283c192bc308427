/*
 * Holds the project-service logic shared by its concrete managers: it signs in or revalidates a
 * session through an IDSClient and keeps the resulting user and session id for every permission
 * check. Project, category, parameter and sharing operations each open their own DataContext from
 * the configured connection and dispose it before returning. Creating and removing projects also
 * drives the VCS, ACL and event helpers. Helper properties are not assigned here; InitilizeHelpers
 * is virtual and is called by both constructors after the session is known, so overrides are where
 * they can be set. A project is reachable by its creator, or through ACL rows matched against the
 * user's trustee list.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Validation;
using System.Linq;
using System.Transactions;
using Melnotro.DxpAppServer.ProjectsService.Classes.Helpers.Acl;
using Melnotro.DxpAppServer.ProjectsService.Classes.Helpers.Config;
using Melnotro.DxpAppServer.ProjectsService.Classes.Helpers.Event;
using Melnotro.DxpAppServer.ProjectsService.Classes.Helpers.Vault;
using Melnotro.DxpAppServer.ProjectsService.Classes.Helpers.Vcs;
using Melnotro.DxpAppServer.ProjectsService.Data;
using Melnotro.DxpAppServer.ProjectsService.Exceptions;
using Melnotro.DxpAppServer.ProjectsService.Extensions;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.Projects;
using Melnotro.Sdk.DxpAppServer.VaultServiceProxy;
using Melnotro.NetConfiguration.Classes;


namespace Melnotro.DxpAppServer.ProjectsService.Classes.PJSManager
{
    /// <summary>
    /// Both constructors resolve User and the session id before InitilizeHelpers runs, so an
    /// override can rely on them.
    /// </summary>
    public abstract class PJSManager
    {
        /// <summary>
        /// Object type written to, and compared against, ACL rows for projects; FindProjectsSQL
        /// uses the same literal inline.
        /// </summary>
        protected const string ProjectType = "Project";
        /// <summary>
        /// Set from the login or session validation result. Its UserId is stamped on created
        /// records and compared with CREATEDBYGUID in every creator check.
        /// </summary>
        protected IDSUser User { get; set; }

        /// <summary>
        /// Identity service client created by both constructors and kept after login or validation.
        /// </summary>
        protected IDSClient Ids { get; set; }

        /// <summary>
        /// Not assigned in this class; the ACL, Vault and event helpers below follow the same
        /// pattern.
        /// </summary>
        protected IVcsHelper VcsHelper { get; set; }

        protected IEventHelper EventHelper { get; set; }

        protected IAclHelper AclHelper { get; set; }

        protected IVaultHelper VaultHelper { get; set; }

        public string SessionId
        {
            get
            {
                return sessionId;
            }
        }

        /// <summary>
        /// Empty until UpdateFromLoginResult stores the identity service's value; InitilizeHelpers
        /// refuses to proceed while it is still empty.
        /// </summary>
        private string sessionId = string.Empty;

        protected PJSManager(string userName, string password)
        {
            // The identity service address comes from the app server configuration singleton.
            Ids = new IDSClient(new Uri(AppsServerConfigWrapper.Instance.IndetityServiceUrl));
            // Login is called with false as its third argument, and its result is stored before
            // the helpers are set up.
            UpdateFromLoginResult(Ids.Login(userName, password, false));
            InitilizeHelpers();
        }

        protected PJSManager(string sessionId)
        {
            Ids = new IDSClient(new Uri(AppsServerConfigWrapper.Instance.IndetityServiceUrl));
            
            // An existing session id is checked with the identity service. Afterwards SessionId
            // reports the id returned by the service, not the argument.
            UpdateFromLoginResult(Ids.ValidateSession(sessionId));
            InitilizeHelpers();
        }

        /// <summary>
        /// Copies the session id and user from a login or validation result; both constructors call
        /// it before InitilizeHelpers.
        /// </summary>
        protected void UpdateFromLoginResult(IDSLoginResult result)
        {
            sessionId = result.SessionId;
            User = result.User;
        }

        /// <summary>
        /// Base check only. Overrides that build helpers should call it first, so an empty session
        /// stops construction with an ApplicationException.
        /// </summary>
        protected virtual void InitilizeHelpers()
        {
            if (String.IsNullOrEmpty(SessionId))
            {
                throw new ApplicationException("Can't initialize helpers. SesssionID is empty");
            }
        }

        /// <summary>
        /// Rejects a new project whose HRID matches an active project's HRID, ignoring case. Insert
        /// mode is used, so the new project's own GUID is not excluded.
        /// </summary>
        protected virtual void AddProjectValidation(PJS_PROJECT project, DataContext context)
        {
            if (ProjectNameExists(project, context, false))
            {
                throw new ProjectHridDuplicateException("Project with same name exists!");
            }
        }

        /// <summary>
        /// Message text for lookups that found no active object, as in CheckProjectExistance.
        /// </summary>
        protected string InvalidIdentifierError(string identifier)
        {
            return string.Format("Object with identifier {0} was not found", identifier);
        }

        protected string PrevilegeError()
        {
            return "Current user doesn't have permission to access the project";
        }

        protected string DeleteProjectError()
        {
            return "Only Creator or Administrators can remove project";
        }

        public abstract void UpdateProject(PJS_PROJECT project, string message = "");

        /// <summary>
        /// Called by AddProject after the default ACLs are written and before the Create event is
        /// posted.
        /// </summary>
        protected abstract void Subscribe(PJS_PROJECT project);

        /// <summary>
        /// Writes each default ACL to the ACL store and mirrors it onto the project's VCS directory
        /// with the grant flag true. A failure partway leaves the earlier entries written, and
        /// AddProject responds by deleting the project.
        /// </summary>
        protected void AddAclToNewProject(PJS_PROJECT project)
        {
            IEnumerable<ACLDATA> aclList = InitDefaultAclForNewProject(project);

            if (aclList != null)
            {
                foreach (var acl in aclList)
                {
                    AclHelper.AddACL(acl);
                    VcsHelper.UpdateDirectoryPermissions(project, acl, true);
                }
            }
        }

        /// <summary>
        /// The creator always gets rights 15 as trustee type 1. A project with ACCESSTYPE 0 also
        /// gets rights 1 for a fixed trustee of type 0; other access types get only the creator
        /// entry.
        /// </summary>
        protected virtual List<ACLDATA> InitDefaultAclForNewProject(PJS_PROJECT project)
        {
            var defaultACLs = new List<ACLDATA>
                {
                    new ACLDATA
                    {
                        ACCESSRIGHTS = 15, OBJECTGUID = project.GUID, OBJECTTYPE = ProjectType, TRUSTEEGUID = User.UserId, TRUSTEETYPE = 1
                    }
                };

            // set Default ACL for All Users
            if (project.ACCESSTYPE == 0)
            {
                defaultACLs.Add(new ACLDATA
                {
                    ACCESSRIGHTS = 1,
                    OBJECTGUID = project.GUID,
                    OBJECTTYPE = ProjectType,
                    TRUSTEEGUID = "044927FF-D489-11E1-A429-385E32E0CE67",
                    TRUSTEETYPE = 0
                });
            }

            return defaultACLs;
        }

        /// <summary>
        /// Loads the stored active project by GUID, requires level 2 on it, then checks the new
        /// HRID against other active projects. It returns the tracked entity so the caller can
        /// change it within the same context.
        /// </summary>
        protected virtual PJS_PROJECT UpdateProjectValidation(PJS_PROJECT project, DataContext context)
        {
            // Only active rows count, so a soft-deleted project (ISACTIVE 0) reads as not found.
            PJS_PROJECT prj = context.Projects.FirstOrDefault(a => a.ISACTIVE == 1 && a.GUID == project.GUID);
            if (prj == null)
            {
                throw new ApplicationException("Project was not found");
            }

            // Check if project acl
            if (!HasPermissionOnProject(2, prj))
            {
                throw new ApplicationException(PrevilegeError());
            }
            
            // Update mode excludes the project's own GUID, so keeping the same name passes;
            // renaming to another active project's name in any casing fails.
            if (ProjectNameExists(project, context, true))
            {
                throw new ProjectHridDuplicateException("Project with same name exists!");
            }

            return prj;
        }

        /// <summary>
        /// Same lookup as update validation but needs level 8; the creator passes at any level
        /// through HasPermissionOnProject.
        /// </summary>
        protected virtual PJS_PROJECT DeleteProjectValidation(PJS_PROJECT project, DataContext context)
        {    
            PJS_PROJECT prj = context.Projects.FirstOrDefault(a => a.ISACTIVE == 1 && a.GUID == project.GUID);

            if (prj == null)
            {
                throw new ApplicationException("Project was not found");
            }

            if (!HasPermissionOnProject(8, prj))
            {
                throw new ApplicationException(PrevilegeError());
            }
            return prj;
        }

        /// <summary>
        /// Sharing changes are allowed only to the project author or to members of the fixed group
        /// checked by CanShare; ACL levels are not consulted.
        /// </summary>
        protected virtual PJS_PROJECT SharingProjectValidation(string projectId, DataContext context)
        {
            var prj = CheckProjectExistance(context, projectId);            
            if (!CanShare(prj.CREATEDBYGUID))
            {
                throw new AclModifyException(PrevilegeError());
            }
            return prj;
        }

        protected string FindProjectsSQL(ProjectsSearchParams paramList, out string countSQL)
        {
            List<string> whereList = new List<string>();

            switch (paramList.OwnerType)
            {
                case ProjectOwnerType.Any:
                    switch (paramList.AccessType)
                    {
                        case ProjectAccessTypeExt.All :
                            // Any owner, all access types: private projects the user created or
                            // holds positive rights on through any trustee id, plus every public
                            // project. Trustee ids are joined with ',' inside one quoted IN list,
                            // so ids a and b give IN ('a','b').
                            whereList.Add(String.Format("((P.ACCESSTYPE = {2} AND (P.CREATEDBYGUID = '{0}' OR (ACLDATA.ObjectType = 'Project' AND ACLDATA.TrusteeGUID IN ('{1}') AND ACLDATA.AccessRights > 0))) OR P.ACCESSTYPE = {3})", User.UserId, String.Join("','", AclHelper.GetTrusteeList(User)), (int)ProjectAccessType.Private, (int)ProjectAccessType.Public));
                            break;
                        case ProjectAccessTypeExt.Private:
                            // The requested enum value is written into the SQL, so
                            // ProjectAccessTypeExt.Private must carry the same number as the
                            // stored private ACCESSTYPE.
                            whereList.Add(String.Format("P.ACCESSTYPE = {2} AND (P.CREATEDBYGUID = '{0}' OR (ACLDATA.ObjectType = 'Project' AND ACLDATA.TrusteeGUID IN ('{1}') AND ACLDATA.AccessRights > 0))", User.UserId, String.Join("','", AclHelper.GetTrusteeList(User)), (int)paramList.AccessType));
                            break;
                        case ProjectAccessTypeExt.Public:
                            // Public needs no ACL condition; every active public project matches.
                            whereList.Add(String.Format("P.ACCESSTYPE = {0}", (int)paramList.AccessType));
                            break;
                        default:
                            // An unknown enum value stops query building rather than producing an
                            // unfiltered list.
                            throw new Exception("Undefined AccessType param");
                    }
                    break;
                case ProjectOwnerType.My:
                    switch (paramList.AccessType)
                    {
                        case ProjectAccessTypeExt.All:
                            // 'My' restricts results to projects the user created; no branch under
                            // it consults ACL rows.
                            whereList.Add(String.Format("P.CREATEDBYGUID = '{0}'", User.UserId));
                            break;
                        case ProjectAccessTypeExt.Private:
                            // Private and Public differ only in the access type number inserted.
                            whereList.Add(String.Format("P.CREATEDBYGUID = '{0}' AND P.ACCESSTYPE = {1}", User.UserId, (int)paramList.AccessType));
                            break;
                        case ProjectAccessTypeExt.Public:
                            whereList.Add(String.Format("P.CREATEDBYGUID = '{0}' AND P.ACCESSTYPE = {1}", User.UserId, (int)paramList.AccessType));
                            break;
                        default:
                            throw new Exception("Undefined AccessType param");
                    }
                    break;
                default:
                    throw new Exception("Undefined ProjectOwnerType param");
            }

            if (!String.IsNullOrEmpty(paramList.Filter))
            {
                // Placeholder only; FindProjects binds the upper-cased prefix with a trailing %.
                whereList.Add("UPPER(P.HRID) LIKE @Filter");
            }

            if (!String.IsNullOrEmpty(paramList.CategoryGuid))
            {
                whereList.Add("C.GUID = @CategoryGuid");
            }

            // COALESCE treats a NULL ISACTIVE as active. The optional clauses are bracketed and
            // ANDed after it, e.g. WHERE COALESCE(P.ISACTIVE, 1) = 1 AND (P.ACCESSTYPE = 0 AND
            // UPPER(P.HRID) LIKE @Filter).
            var whereEx = "WHERE COALESCE(P.ISACTIVE, 1) = 1";
            if (whereList.Count > 0)
            {
                whereEx = whereEx + " AND (" + string.Join(" AND ", whereList) + ")";
            }

            // One row per project (the joins repeat it), a page of them in GUID order, and the count of all of them:
            // plain SQL with named parameters, run on the configured engine's connection.
            string fromEx = string.Format(@"FROM PJS_PROJECT P
                INNER JOIN IDS_User U ON P.CREATEDBYGUID = U.GUID
                LEFT JOIN PJS_CATEGORYPROJECT CP ON P.GUID = CP.PROJECTGUID
                LEFT JOIN PJS_CATEGORY C ON C.GUID = CP.CATEGORYGUID
                INNER JOIN ACLDATA ON ACLDATA.ObjectGUID = P.GUID
                {0}", whereEx);

            // Both texts share the INNER JOIN to ACLDATA, so a project with no ACL rows at all is
            // absent from the count and from the page alike.
            countSQL = "SELECT COUNT(DISTINCT P.GUID) " + fromEx;

            // The outer query reselects projects by GUID membership, so the joins cannot multiply
            // its rows. COUNT is a constant 0 that FindProjects reads into Score, and @StartRow
            // must already be a row offset.
            string sqlResult = @"SELECT P.GUID, P.HRID, P.CREATEDAT, P.CREATEDBYGUID, P.LASTMODIFIEDAT, P.LASTMODIFIEDBYGUID, P.ACCESSTYPE, 
                P.DESCRIPTION, P.CREATEDBYGUID, P.REPOSITORYGUID, P.REPOSITORYPATH, 
                U.USERNAME AS CREATORUSERNAME, U.FIRSTNAME AS CREATORFIRSTNAME, U.LASTNAME AS CREATORLASTNAME,
                0 as ""COUNT""
                FROM PJS_PROJECT P
                INNER JOIN IDS_User U ON P.CREATEDBYGUID = U.GUID
                WHERE P.GUID IN (SELECT P.GUID " + fromEx + @")
                ORDER BY P.GUID
                OFFSET @StartRow ROWS FETCH NEXT @CountPerPage ROWS ONLY";

            return sqlResult;
        }

        /// <summary>
        /// Each caller owns the returned context and disposes it with using.
        /// </summary>
        protected DataContext CreateDataContext()
        {
            return new DataContext(ConfigWrapper.Helper().GetConnection());
        }

        /// <summary>
        /// Active-only lookup by exact GUID; it throws ApplicationException with the not-found text
        /// instead of returning null.
        /// </summary>
        protected PJS_PROJECT CheckProjectExistance(DataContext context, string projectGuid)
        {
            var project = context.Projects.FirstOrDefault(p => p.GUID == projectGuid && p.ISACTIVE == 1);

            if (project == null)
            {
                throw new ApplicationException(InvalidIdentifierError(projectGuid));
            }
            return project;
        }

        /// <summary>
        /// Case is ignored by upper-casing both sides inside the query. isUpdate true excludes the
        /// project's own GUID; false checks all active projects, which is how the public overload
        /// uses it with a bare HRID.
        /// </summary>
        protected virtual bool ProjectNameExists(PJS_PROJECT project, DataContext context, bool isUpdate)
        {
            return isUpdate ? 
                context.Projects.Any(m => m.HRID.ToUpper() == project.HRID.ToUpper() && m.GUID != project.GUID && m.ISACTIVE == 1) 
                : context.Projects.Any(m => m.HRID.ToUpper() == project.HRID.ToUpper() && m.ISACTIVE == 1);
        }

        /// <summary>
        /// True for the author or any member of the fixed group; CanRemove applies the identical
        /// rule.
        /// </summary>
        protected bool CanShare(string authorGuid)
        {
            return authorGuid == User.UserId || User.IsInGroup("36a485a4-5620-4a58-889a-89a8b94b7793");
        }

        protected bool CanRemove(string authorGuid)
        {
            return authorGuid == User.UserId || User.IsInGroup("36a485a4-5620-4a58-889a-89a8b94b7793");
        }

        /// <summary>
        /// The creator short-circuits to true without an ACL lookup; anyone else depends on the ACL
        /// helper for the requested level. Call sites here use 1 to read ACLs, 2 for updates and
        /// ACL edits, and 8 for deletion.
        /// </summary>
        protected virtual bool HasPermissionOnProject(int level, PJS_PROJECT project)
        {
            bool result;

            if (project.CREATEDBYGUID == User.UserId)
            {
                result = true;
            }
            else 
            {
                result = AclHelper.HasPermission(level, project.GUID, User);
            }

            return result;
        }

        public virtual void SynchronizeProjectACLsWithVault(string projectGuid)
        {
            throw new System.Exception("Not implemented.");
        }

        /// <summary>
        /// Returns null, not an empty list, when the user may not read the ACLs; a missing or
        /// invisible project throws from CanReadAcls instead.
        /// </summary>
        public List<ACLDATA> GetACL(string projectGuid)
        {
            if (!CanReadAcls(projectGuid))
            {
                return null;
            }

            var result = AclHelper.GetACLs(projectGuid);

            return result;
        }

        protected virtual bool CanReadAcls(string projectGuid)
        {
            // GetProjectByGuid applies the visibility filter, so a private project the user cannot
            // see yields null here and throws below, rather than returning false.
            var project = GetProjectByGuid(projectGuid);

            if (project == null)
            {
                throw new System.Exception("Project could not be found.");
            }

            var isCreator = project.CREATEDBYGUID == User.UserId;

            return isCreator || AclHelper.HasPermission(1, projectGuid, User);
        }

        /// <summary>
        /// Same pattern as CanReadAcls at level 2; SetACL returns silently when this is false.
        /// </summary>
        protected virtual bool CanEditACLs(string projectGuid)
        {
            var project = GetProjectByGuid(projectGuid);

            if (project == null)
            {
                throw new System.Exception("Project could not be found.");
            }

            var isCreator = project.CREATEDBYGUID == User.UserId;

            return isCreator || AclHelper.HasPermission(2, projectGuid, User);
        }    

        /// <summary>
        /// Creates a project in steps that do not share one transaction: validate and save the row,
        /// then write default ACLs, subscribe and post a Create event. A validation error on save
        /// removes the VCS directory, and an ACL error deletes the project through DeleteProject.
        /// </summary>
        public PJS_PROJECT AddProject(PJS_PROJECT project, bool isCreateVcsDirectory)
        {
            // Use new context to allow GC clean old context for each internal operation
          using (var context = CreateDataContext())
            {
            // Validation
                AddProjectValidation(project, context);                 

                // GUIDs are stored upper-case: a supplied value is upper-cased, and a missing one
                // is generated and then upper-cased.
                project.GUID = (string.IsNullOrEmpty(project.GUID)) ? Guid.NewGuid().ToString().ToUpper() : project.GUID.ToUpper();

                project.CREATEDAT = DateTime.UtcNow;
                project.CREATEDBYGUID = User.UserId;

                project.LASTMODIFIEDAT = DateTime.UtcNow;
                project.LASTMODIFIEDBYGUID = User.UserId;

                // New rows are marked active so the uniqueness checks and lookups, which filter on
                // ISACTIVE 1, see them.
                project.ISACTIVE = 1;

                if (project.NAME == null)
                {
                    // NAME becomes an empty string rather than staying null; DeleteProject later
                    // overwrites it with the old HRID.
                    project.NAME = "";
                }

                foreach (var pjsProjectParameter in project.Parameters)
                {
                    // Parameters must not be null or this loop throws. Supplied parameter GUIDs
                    // are upper-cased, while generated ones keep Guid.ToString's lower case.
                    pjsProjectParameter.GUID = (string.IsNullOrEmpty(pjsProjectParameter.GUID)) ? Guid.NewGuid().ToString() : pjsProjectParameter.GUID.ToUpper();
                }

                if (isCreateVcsDirectory)
                {
                    // The directory is created before SaveChanges so that a save failure can
                    // remove it in the catch below.
                    VcsHelper.CreateDirectory(project);
                }  
                context.Projects.Add(project);
                try
                {
                    // Only DbEntityValidationException is caught here; other exceptions from the
                    // save propagate unchanged.
                    context.SaveChanges();
                }
                catch(DbEntityValidationException ex)
                {
                    try
                    {
                        // Cleanup errors are swallowed so that the rethrown exception carries the
                        // validation details from GetCustomErrorMessage.
                        VcsHelper.DeleteDirectory(project);    
                    }
                    catch{}
                    
                    throw new DbEntityValidationException(ex.GetCustomErrorMessage(), ex);
                }
                
            }

            foreach (var pjsProjectParameter in project.Parameters)
            {
                // Links each parameter back to the saved project after its context has been
                // disposed.
                pjsProjectParameter.PROJECT = project;
            }

            try
            {
                // Runs outside the save context. DeleteProject opens its own context and requires
                // level 8, which the new project's creator passes.
                AddAclToNewProject(project);
            }
            catch(Exception ex)
            {
                try
                {
                    // Rolls back by soft deletion, which also removes the VCS directory and posts
                    // a Delete event. Errors here are ignored, and the ACL failure surfaces as
                    // AclModifyException with the original as its inner exception.
                    DeleteProject(project);   
                }
                catch{}
                throw new AclModifyException("Error modifying user permissions", ex);
            }


            Subscribe(project);

            // Create is posted last, and only after the ACLs and the subscription succeed.
            EventHelper.PostEvent(new EventData()
                {
                    EventType = ProjectEventType.Create,
                    Object = project
                });

            return project;
        }

        /// <summary>
        /// Soft delete: the row keeps its data, its HRID moves into NAME, HRID is cleared so the
        /// name is free for new projects, and ISACTIVE drops to 0.
        /// </summary>
        public void DeleteProject(PJS_PROJECT project)
        {
            using (var context = CreateDataContext())
            {
                // The ambient scope covers the database save and the VCS call; if DeleteDirectory
                // throws, Complete is never reached and the row change is not committed.
                using (var ts = new TransactionScope())
                {
                    // Validation
                    PJS_PROJECT prj = DeleteProjectValidation(project, context);

                    prj.NAME = project.HRID;
                    prj.HRID = null;
                    prj.ISACTIVE = 0;
                    context.SaveChanges();

                    // Passes the caller's project object rather than the loaded prj, so the VCS
                    // helper sees the fields the caller supplied.
                    VcsHelper.DeleteDirectory(project);

                    ts.Complete();
                }
            }

            // Posted only after the scope completes, so a failed deletion posts nothing.
            EventHelper.PostEvent(new EventData()
                {
                    EventType = ProjectEventType.Delete,
                    Object = project
                });
        }

        /// <summary>
        /// Lists projects with raw SQL from the derived class, chosen by membership in the fixed
        /// group. It then fills Parameters with one extra query and context per project.
        /// </summary>
        public List<PJS_PROJECT> GetProjects()
        {
            List<PJS_PROJECT> result = null;

            using (var context = CreateDataContext())
            {
                // Forces model initialization before the raw SqlQuery, as the other raw-SQL paths
                // here do.
                context.Database.Initialize(false);

                bool isAdmin = User.IsInGroup("36a485a4-5620-4a58-889a-89a8b94b7793");
                var sql = GetProjectsSQL(isAdmin);
                result = context.Projects.SqlQuery(sql).ToList();  
                foreach (var result1 in result)
                {
                    result1.Parameters = GetProjectParameters(result1.GUID);
                }
                

            }
            
            return result;
        }

        /// <summary>
        /// The SQL runs through Projects.SqlQuery, so its columns must map onto PJS_PROJECT;
        /// isAdmin is membership in the fixed group.
        /// </summary>
        protected abstract string GetProjectsSQL(bool isAdmin);

        /// <summary>
        /// Reads a semicolon-separated app setting and drops empty entries, so a trailing ';' or
        /// ';;' adds nothing; a missing setting makes Split throw on null.
        /// </summary>
        public List <string> GetProjectTypes() {
            var prjTypes = System.Configuration.ConfigurationManager.AppSettings["ProjectTypes"].Split(';');
            return prjTypes.Where(m => !string.IsNullOrEmpty(m)).ToList();
        }

        /// <summary>
        /// Fills the audit fields, generates an upper-case GUID only when none is given, then
        /// inserts. No duplicate-name check is made.
        /// </summary>
        public PJS_CATEGORY AddCategory(PJS_CATEGORY category)
        {
            using (var context = CreateDataContext())
            {
                var cat = category;
                // cat and category are the same object, so this GUID appears in the returned
                // category.
                cat.GUID = category.GUID ?? Guid.NewGuid().ToString().ToUpper();
                category.CREATEDAT = DateTime.UtcNow;
                category.CREATEDBYGUID = User.UserId;
                category.LASTMODIFIEDAT = DateTime.UtcNow;
                category.LASTMODIFIEDBYGUID = User.UserId;
                context.Categories.Add(category);
                context.SaveChanges();
            }

            return category;
        }

        /// <summary>
        /// Attaches the caller's instance and deletes by its key, so the object must carry the key
        /// of an existing row.
        /// </summary>
        public void DeleteCategory(PJS_CATEGORY category)
        {
            using (var context = CreateDataContext())
            {
                context.Categories.Attach(category);
                context.Categories.Remove(category);
                context.SaveChanges();
            }
        }

        /// <summary>
        /// Null or empty input returns before any context is opened; each GUID becomes one link
        /// row, and all rows are saved together.
        /// </summary>
        public void AddProjectsToCategory(string categoryGuid, List<string> projectGuids)
        {
            if (projectGuids == null || projectGuids.Count == 0)
            {
                return;
            }

            using (var context = CreateDataContext())
            {
                foreach (var v in projectGuids)
                {
                    context.CategoryProjects.Add(new CategoryProject()
                    {
                        CategoryGUID = categoryGuid,
                        ProjectGUID = v
                    });
                }

                context.SaveChanges();
            }
        }

        public void RemoveProjectsFromCategory(string categoryGuid, List<string> projectGuids)
        {
            if (projectGuids == null || projectGuids.Count == 0)
            {
                return;
            }

            using (var context = CreateDataContext())
            {
                // ExecuteSqlCommand deletes immediately, with no SaveChanges involved.
                context.Database.Initialize(false);

                var sqlParameters = new List<object> { context.Database.Connection.CreateParameter("@CategoryGuid", categoryGuid) };
                var projectParameterNames = new List<string>();
                for (int i = 0; i < projectGuids.Count; i++)
                {
                    projectParameterNames.Add("@ProjectGuid" + i);
                    sqlParameters.Add(context.Database.Connection.CreateParameter("@ProjectGuid" + i, projectGuids[i]));
                }

                var sql = string.Format("DELETE FROM PJS_CATEGORYPROJECT WHERE CATEGORYGUID = @CategoryGuid AND PROJECTGUID IN ({0})", string.Join(",", projectParameterNames.ToArray()));
                context.Database.ExecuteSqlCommand(sql, sqlParameters.ToArray());
            }
        }

        /// <summary>
        /// Makes the project's categories exactly the named set. Names match case-insensitively,
        /// unknown names become new categories, missing links are added, and links absent from the
        /// list are removed; a category is deleted once no other project uses it.
        /// </summary>
        public void AssignProjectCategoriesByCategoryNames(string projectGuid, List<string> categoryNames)
        {
            using (var context = CreateDataContext())
            {
                context.Database.Initialize(false);

                // Validate Project
                var project = context.Projects.FirstOrDefault(lambdaProject => lambdaProject.GUID == projectGuid);
                // The project is looked up regardless of ISACTIVE.
                if (project == null)
                {
                    throw new Exception("Project not found");
                }

                // Ensure that all catgories exist (or create them)
                var processedCategories = new List<PJS_CATEGORY>();
                // A name repeated in the list finds the same category only if it already existed;
                // a new name given twice creates two categories, because the first is not saved
                // before the second lookup.
                for (int i = 0; i <= categoryNames.Count - 1; i++)
                {
                    var loopCategoryName = categoryNames[i];
                    var foundCategory = context.Categories.FirstOrDefault(lambdaCategory => lambdaCategory.HRID.ToLower() == loopCategoryName.ToLower()); 

                    // Create new category if category was not found
                    if (foundCategory == null)
                    {
                        var newCategory = new PJS_CATEGORY(); 
                        // Generated category GUIDs here are lower case, unlike those from
                        // AddCategory.
                        newCategory.GUID = Guid.NewGuid().ToString(); 
                        newCategory.HRID = loopCategoryName; 
                        newCategory.CREATEDAT = DateTime.UtcNow; 
                        newCategory.CREATEDBYGUID = User.UserId; 
                        newCategory.LASTMODIFIEDAT = DateTime.UtcNow; 
                        newCategory.LASTMODIFIEDBYGUID = User.UserId; 
                        foundCategory = newCategory;

                        context.Categories.Add(foundCategory);
                    }

                    processedCategories.Add(foundCategory);
                }

                // New categories are saved first so the link rows added below refer to existing
                // categories.
                context.SaveChanges();

                // Get existing project categories
                var projectCategoriedQuery = from c in context.Categories
                              join cp in context.CategoryProjects
                              on c.GUID equals cp.CategoryGUID
                              where cp.ProjectGUID == projectGuid
                              select c;
                // Existing links are read once into memory, and both loops below compare GUIDs
                // against this snapshot.
                var projectCategories = projectCategoriedQuery.ToList();

                // Check for new category links for project
                for (int i = 0; i <= processedCategories.Count - 1; i++)
                {
                    var loopCategory = processedCategories[i];
                    var foundCategory = projectCategories.FirstOrDefault(lambdaCategory => lambdaCategory.GUID == loopCategory.GUID); 

                    if (foundCategory == null)
                    {
                        context.CategoryProjects.Add(new CategoryProject()
                        {
                            CategoryGUID = loopCategory.GUID,
                            ProjectGUID = projectGuid
                        });
                    }
                }

                // Check for existing project links that should be removed 
                for (int i = 0; i <= projectCategories.Count - 1; i++)
                {
                    var loopCategory = projectCategories[i];
                    var foundCategory = processedCategories.FirstOrDefault(lambdaCategory => lambdaCategory.GUID == loopCategory.GUID);

                    if (foundCategory == null)
                    {
                        var categoryProject = context.CategoryProjects.FirstOrDefault(lambdaCategoryProject => lambdaCategoryProject.CategoryGUID == loopCategory.GUID && lambdaCategoryProject.ProjectGUID == projectGuid); 
                        if (categoryProject != null)
                        {
                            // Remove project from category
                            context.CategoryProjects.Remove(categoryProject);
     
                            // Remove category if it doesn't have more associated entities 
                            if (context.CategoryProjects.Any(lambdaCategoryProject => lambdaCategoryProject.CategoryGUID == loopCategory.GUID && lambdaCategoryProject.ProjectGUID != projectGuid) == false)
                            { 
                                // The Any query runs against the database, where this project's
                                // link still exists until SaveChanges, so it excludes this project
                                // and counts only other projects' links.
                                context.Categories.Remove(loopCategory);
                            }
                        }
                    }
                }

                context.SaveChanges();
            }
        }

        /// <summary>
        /// Counts active projects linked to the category, then returns one page ordered by GUID;
        /// startIndex is a row offset here, unlike FindProjects' page number. An empty category
        /// GUID returns null with total 0, and a category with no matches also returns null.
        /// </summary>
        public List<PJS_PROJECT> GetProjectsByCategory(string categoryGuid, int startIndex, int countPerPage, out int total)
        {
            total = 0; 

            if (string.IsNullOrEmpty(categoryGuid))
            {
                return null;
            }

            List<PJS_PROJECT> result = null;

            using (var context = CreateDataContext())
            {
                var query = from p in context.Projects
                        join cp in context.CategoryProjects
                        on p.GUID equals cp.ProjectGUID
                        where cp.CategoryGUID == categoryGuid
                        where p.ISACTIVE == 1
                        select p;

                query = query.Include(project => project.Parameters);

                total = query.Count();
                if (total > 0)
                {
                    result = query.OrderBy(a => a.GUID).Skip(startIndex).Take(countPerPage).ToList();
                }  
            }

            return result;
        }

        /// <summary>
        /// Returns every category, unpaged.
        /// </summary>
        public List<PJS_CATEGORY> GetCategories()
        {
            using (var context = CreateDataContext())
            {
                return context.Categories.ToList();
            }
        }

        /// <summary>
        /// Case-insensitive prefix match returning at most itemsCount categories, with no ordering
        /// applied.
        /// </summary>
        public List<PJS_CATEGORY> GetCategoriesByFirstLetters(string categoryNameStartsWith, int itemsCount)
        {
            using (var context = CreateDataContext())
            {
                return context.Categories.Where(d => d.HRID.ToLower().StartsWith(categoryNameStartsWith.ToLower())).Take(itemsCount).ToList();
            }
        }

        /// <summary>
        /// Categories linked through link rows, whether or not the project is active.
        /// </summary>
        public List<PJS_CATEGORY> GetCategoriesByProject(string projectGuid)
        {
            using (var context = CreateDataContext())
            {
                var query = from c in context.Categories
                            join cp in context.CategoryProjects
                            on c.GUID equals cp.CategoryGUID
                            where cp.ProjectGUID == projectGuid
                            select c;

                var result = query.ToList();
                return result;
            }
        }

        /// <summary>
        /// Plain equality in the query, so case sensitivity follows the database collation, unlike
        /// the lower-cased match in AssignProjectCategoriesByCategoryNames.
        /// </summary>
        public bool CategoryExists(string categoryName)
        {
            using (var context = CreateDataContext())
            {
                return context.Categories.Any(d => d.HRID == categoryName);
            }
        }

        public void UpdateCategoryName(string categoryGuid, string categoryName)
        {
            using (var context = CreateDataContext())
            {
                // First throws when no category has this GUID; the new name is not checked for
                // uniqueness.
                var category = context.Categories.First(d => d.GUID == categoryGuid);
                category.HRID = categoryName;
                context.SaveChanges();
            }
        }

        /// <summary>
        /// Returns null when no category has exactly this name; with several matches, the first one
        /// returned wins.
        /// </summary>
        public string GetCategoryGuidByName(string categoryName)
        {
            using (var context = CreateDataContext())
            {
                var category = context.Categories.FirstOrDefault(d => d.HRID == categoryName);
                if (category == null)
                {
                    return null;
                }
                return category.GUID;
            }
        }        

        /// <summary>
        /// Returns true if project with specified HRID is already exists. 
        /// </summary>
        /// <param name="projectName"></param>
        /// <returns></returns>
        public bool ProjectNameExists(string projectName)
        {          
            using (var context = CreateDataContext())
            {
                // A throwaway project carrying only the HRID uses the insert check, so any active
                // project with that name, in any case, counts.
                return ProjectNameExists(new PJS_PROJECT { HRID = projectName}, context, false);
            }
        }

        /// <summary>
        /// Returns the active project only if the user may see it: any ACCESSTYPE 0 project, or an
        /// ACCESSTYPE 1 project the user created or on which one of the user's trustee ids has
        /// positive project rights. Otherwise it returns null. Because of the inner join, a project
        /// with no ACL rows is never returned.
        /// </summary>
        public PJS_PROJECT GetProjectByGuid(string guid)
        {
            PJS_PROJECT project;

            using (var context = CreateDataContext())
            {
                // Trustee ids are fetched first so that the query can test membership with
                // Contains.
                var trusteeGuids = AclHelper.GetTrusteeList(User);
                var sqlResult = from linqProjects in context.Projects
                                join linqACLDATA in context.ACL on linqProjects.GUID equals linqACLDATA.OBJECTGUID
                                where linqProjects.GUID == guid && linqProjects.ISACTIVE == 1 &&
                                (linqProjects.ACCESSTYPE == 0 || linqProjects.ACCESSTYPE == 1 && (
                                    linqProjects.CREATEDBYGUID == User.UserId ||
                                    linqACLDATA.OBJECTTYPE == ProjectType
                                    && trusteeGuids.Contains(linqACLDATA.TRUSTEEGUID)
                                    && linqACLDATA.ACCESSRIGHTS > 0
                                )
                                )
                                select linqProjects;

                // Parameters are loaded eagerly because the context is disposed before the project
                // is returned.
                sqlResult = sqlResult.Include(linqProject => linqProject.Parameters);
                project = sqlResult.FirstOrDefault();
            }

            return project;
        }

        /// <summary>
        /// Runs both statements from FindProjectsSQL on the context's raw connection: the page
        /// query fills ProjectExt objects, then the same command is reused for the count.
        /// </summary>
        public List<ProjectExt> FindProjects(ProjectsSearchParams paramList, out int total)
        {
            var result = new List<ProjectExt>();
            string countSQL;
            string selectSQL = FindProjectsSQL(paramList, out countSQL);

            using (var context = CreateDataContext())
            {
                var conn = context.Database.Connection;
                {
                    DbCommand selectCommand = conn.CreateCommand();
                    selectCommand.CommandText = selectSQL;

                    if (!String.IsNullOrEmpty(paramList.Filter))
                    {
                        // UPPER(P.HRID) is matched: the filter too (MySQL's collation ignored case).
                        selectCommand.Parameters.Add(conn.CreateParameter("@Filter", String.Format("{0}%", paramList.Filter).ToUpper()));
                    }

                    if (!String.IsNullOrEmpty(paramList.CategoryGuid))
                    {
                        selectCommand.Parameters.Add(conn.CreateParameter("@CategoryGuid", paramList.CategoryGuid));
                    }

                    // StartIndex is a 1-based page number: page 3 with 20 per page gives @StartRow
                    // 40, and page 1 gives 0.
                    selectCommand.Parameters.Add(conn.CreateParameter("@StartRow", (paramList.StartIndex - 1) * paramList.CountPerPage));
                    selectCommand.Parameters.Add(conn.CreateParameter("@CountPerPage", paramList.CountPerPage));

                    conn.Open();
                    DbDataReader dataReader = selectCommand.ExecuteReader();

                    while (dataReader.Read())
                    {
                        // Nullable columns fall back to 0, an empty string or DateTime.MinValue;
                        // GUID and HRID are read without a null check.
                        result.Add(new ProjectExt
                        {
                            GUID = dataReader.GetString("GUID"),                        
                            HRID = dataReader.GetString("HRID"),                        
                            ACCESSTYPE = dataReader.IsDBNull(dataReader.GetOrdinal("ACCESSTYPE")) ? 0 : dataReader.GetInt32("ACCESSTYPE"),
                            Score = dataReader.IsDBNull(dataReader.GetOrdinal("COUNT")) ? 0 : dataReader.GetFloat("COUNT"),
                            DESCRIPTION = dataReader.IsDBNull(dataReader.GetOrdinal("DESCRIPTION")) ? string.Empty : dataReader.GetString("DESCRIPTION"),
                            REPOSITORYGUID = dataReader.IsDBNull(dataReader.GetOrdinal("REPOSITORYGUID")) ? string.Empty : dataReader.GetString("REPOSITORYGUID"),
                            REPOSITORYPATH = dataReader.IsDBNull(dataReader.GetOrdinal("REPOSITORYPATH")) ? string.Empty : dataReader.GetString("REPOSITORYPATH"),
                            LASTMODIFIEDAT = dataReader.IsDBNull(dataReader.GetOrdinal("LASTMODIFIEDAT")) ? DateTime.MinValue : dataReader.GetDateTime("LASTMODIFIEDAT"),
                            LASTMODIFIEDBYGUID = dataReader.IsDBNull(dataReader.GetOrdinal("LASTMODIFIEDBYGUID")) ? string.Empty : dataReader.GetString("LASTMODIFIEDBYGUID"),
                            CREATEDAT = dataReader.IsDBNull(dataReader.GetOrdinal("CREATEDAT")) ? DateTime.MinValue : dataReader.GetDateTime("CREATEDAT"),
                            CREATEDBYGUID = dataReader.IsDBNull(dataReader.GetOrdinal("CREATEDBYGUID")) ? string.Empty : dataReader.GetString("CREATEDBYGUID"),
                            CreatorUserName = dataReader.IsDBNull(dataReader.GetOrdinal("CREATORUSERNAME")) ? string.Empty : dataReader.GetString("CREATORUSERNAME"),
                            CreatorFirstName = dataReader.IsDBNull(dataReader.GetOrdinal("CREATORFIRSTNAME")) ? string.Empty : dataReader.GetString("CREATORFIRSTNAME"),
                            CreatorLastName = dataReader.IsDBNull(dataReader.GetOrdinal("CREATORLASTNAME")) ? string.Empty : dataReader.GetString("CREATORLASTNAME")
                        });
                    }

                    // The reader is closed before ExecuteScalar reuses the command on the same
                    // connection.
                    dataReader.Close();

                    // Execute query for total count
                    selectCommand.CommandText = countSQL;
                    // The count command keeps the parameters bound above. The count SQL references
                    // only @Filter and @CategoryGuid, so the paging values go unused.
                    total = Convert.ToInt32(selectCommand.ExecuteScalar());

                    dataReader.Close();
                }
            }

            return result;
        }

        /// <summary>
        /// Applies the same visibility rule as GetProjectByGuid to a set of GUIDs. Grouping by GUID
        /// collapses the one-row-per-ACL duplicates from the join, and unknown or hidden GUIDs are
        /// simply absent.
        /// </summary>
        public List<PJS_PROJECT> GetProjectsByGuidList(List<string> guidList)
        {
            List<PJS_PROJECT> result;

            using (var context = CreateDataContext())
            {
                var trusteeGuids = AclHelper.GetTrusteeList(User);
                
                var sqlResult = from linqProjects in context.Projects
                                join linqACLDATA in context.ACL on linqProjects.GUID equals linqACLDATA.OBJECTGUID
                                where guidList.Contains(linqProjects.GUID) && linqProjects.ISACTIVE == 1 &&
                                (linqProjects.ACCESSTYPE == 0 || linqProjects.ACCESSTYPE == 1 && (
                                        linqProjects.CREATEDBYGUID == User.UserId ||
                                         linqACLDATA.OBJECTTYPE == ProjectType
                                         && trusteeGuids.Contains(linqACLDATA.TRUSTEEGUID)
                                         && linqACLDATA.ACCESSRIGHTS > 0
                                    )
                                   )
                               group linqProjects by linqProjects.GUID into groupedProjects
                               select groupedProjects.FirstOrDefault();

                result = sqlResult
                        .Include(project => project.Parameters)
                        .ToList();              
            }

            return result;
        }
        
        /// <summary>
        /// Throws if no project row has this GUID, whether active or not; otherwise returns every
        /// parameter whose OBJECTGUID matches, possibly none.
        /// </summary>
        public List<PJS_PROJECTPARAMETER> GetProjectParameters(string projectGuid)
        {
            using (var context = CreateDataContext())
            {
                var project = context.Projects.FirstOrDefault(lambdaProject => lambdaProject.GUID == projectGuid);
                if (project == null)
                {
                    throw new Exception("Project could not be found.");
                }

                var result = context.ProjectParameters.Where(linqProjectParameter => linqProjectParameter.OBJECTGUID == projectGuid).ToList();
                return result;
            }
        }

        /// <summary>
        /// Upserts by name: a project parameter with the same PARAMETERNAME gets the new value,
        /// otherwise one is created with a lower-case generated GUID. Saving inside the loop means
        /// a name repeated in the list updates the row created earlier instead of adding a second
        /// one.
        /// </summary>
        public void SetProjectParameters(string projectGuid, List<PJS_PROJECTPARAMETER> parameters)
        {
            using (var context = CreateDataContext())
            {
                // Validate
                var project = context.Projects.FirstOrDefault(lambdaProject => lambdaProject.GUID == projectGuid);
                if (project == null)
                {
                    throw new Exception("Project could not be found.");
                }

                foreach (PJS_PROJECTPARAMETER loopParameter in parameters)
                {
                    var foundParameter = context.ProjectParameters.FirstOrDefault(lambdaParameter => lambdaParameter.OBJECTGUID == projectGuid && lambdaParameter.PARAMETERNAME == loopParameter.PARAMETERNAME);
                    if (foundParameter == null)
                    {
                        foundParameter = new PJS_PROJECTPARAMETER();
                        foundParameter.GUID = Guid.NewGuid().ToString();
                        foundParameter.OBJECTGUID = projectGuid;
                        foundParameter.PARAMETERNAME = loopParameter.PARAMETERNAME;
                        context.ProjectParameters.Add(foundParameter);
                    }
                    
                    foundParameter.PARAMETERVALUE = loopParameter.PARAMETERVALUE;
                    context.SaveChanges();
                }
            }
        }

        /// <summary>
        /// Matches on each item's OBJECTGUID and name, so the list may span projects; unmatched
        /// items are skipped, and all removals are saved at once.
        /// </summary>
        public void RemoveProjectParameters(List<PJS_PROJECTPARAMETER> parameters)
        {
            using (var context = CreateDataContext())
            {
                foreach (PJS_PROJECTPARAMETER loopParameter in parameters)
                {
                    var foundParameter = context.ProjectParameters.FirstOrDefault(lambdaParameter => lambdaParameter.OBJECTGUID == loopParameter.OBJECTGUID && lambdaParameter.PARAMETERNAME == loopParameter.PARAMETERNAME);
                    if (foundParameter != null)
                    {
                        context.ProjectParameters.Remove(foundParameter);
                    }
                }

                context.SaveChanges();
            }
        }

        /// <summary>
        /// Loads the project by GUID without an ISACTIVE filter and throws if it is absent, then
        /// applies the creator-or-ACL rule.
        /// </summary>
        public bool HasPermissionOnProject(int level, string projectGuid)
        {
            bool result;

            using (var context = CreateDataContext())
            {
                var project = context.Projects.FirstOrDefault(lambdaProject => lambdaProject.GUID == projectGuid);
                if (project == null)
                {
                    throw new Exception("Project could not be found.");
                }

                result = HasPermissionOnProject(level, project);
            }

            return result;
        }

        /// <summary>
        /// Compares against the id upper-cased, matching the upper-case GUIDs that AddProject
        /// stores; only active forks are counted.
        /// </summary>
        public int GetForkTotalByProject(string projectId)
        {
            int result;

            using (DataContext context = CreateDataContext())
            {
                result = context.Projects.Count(p => p.ISACTIVE == 1 && p.SOURCEPROJECTGUID == projectId.ToUpper());
            }

            return result;
        }

        /// <summary>
        /// Reuses AddProject without a VCS directory, so the fork gets its own Create event
        /// followed by a Fork event.
        /// </summary>
        public PJS_PROJECT AddForkProject(PJS_PROJECT forkProject)
        {
            var addedProject = AddProject(forkProject, false);

            EventHelper.PostEvent(new EventData()
            {
                Object = addedProject,
                EventType = ProjectEventType.Fork
            });

            return addedProject;
        }

        /// <summary>
        /// Active forks of a project, with the id upper-cased as in GetForkTotalByProject.
        /// </summary>
        public List<PJS_PROJECT> GetForksByProject(string projectId)
        {
            List<PJS_PROJECT> result;

            using (DataContext context = CreateDataContext())
            {
                result = context.Projects
                                .Where(p => p.ISACTIVE == 1 && p.SOURCEPROJECTGUID == projectId.ToUpper())
                                .ToList();
            }

            return result;
        }

        /// <summary>
        /// Grants or changes a trustee's project rights. Only project-type ACLs pass, and the user
        /// must pass the author-or-group sharing check. An event is posted only when no identical
        /// entry existed before: rights 0 reports AccessRightsRemoved, any other value
        /// AccessRightsGranted.
        /// </summary>
        public void AddSharing(ACLDATA acl)
        {
            if (acl.OBJECTTYPE != ProjectType)
            {
                throw new ApplicationException("Invalid ACL object type");
            }

            using (DataContext context = CreateDataContext())
            {
                PJS_PROJECT project = SharingProjectValidation(acl.OBJECTGUID, context);
                var existingACL = AclHelper.GetACLs(acl.OBJECTGUID);
                // Computed before AddACL so it reflects the previous state; resending the same
                // trustee, type and rights 3 posts nothing.
                bool aclRecalc = existingACL.Any(m => m.TRUSTEEGUID == acl.TRUSTEEGUID && m.OBJECTGUID == acl.OBJECTGUID && m.TRUSTEETYPE == acl.TRUSTEETYPE && m.ACCESSRIGHTS == acl.ACCESSRIGHTS);

                AclHelper.AddACL(acl);
                VcsHelper.UpdateDirectoryPermissions(project, acl, true);
                if (!aclRecalc)
                {
                    PostEventShare(project, acl, acl.ACCESSRIGHTS == 0 ? ProjectEventType.AccessRightsRemoved : ProjectEventType.AccessRightsGranted);
                }
            }
        }

        /// <summary>
        /// Empty in the base class; overrides receive share changes after the ACL and VCS updates.
        /// </summary>
        protected virtual void PostEventShare(PJS_PROJECT project, ACLDATA aclData, ProjectEventType eventType)
        {
            
        }

        /// <summary>
        /// Mirror of AddSharing: removes the entry and revokes it on the VCS directory.
        /// AccessRightsRemoved is posted only when an entry with the same trustee, type and rights
        /// existed, so a removal whose rights differ from the stored ones posts nothing.
        /// </summary>
        public void DeleteSharing(ACLDATA acl)
        {
            if (acl.OBJECTTYPE != ProjectType)
            {
                throw new ApplicationException("Invalid ACL object type");
            }

            using (DataContext context = CreateDataContext())
            {
                PJS_PROJECT project = SharingProjectValidation(acl.OBJECTGUID, context);
                var existingACL = AclHelper.GetACLs(acl.OBJECTGUID);
                bool aclRecalc = existingACL.Any(m => m.TRUSTEEGUID == acl.TRUSTEEGUID && m.OBJECTGUID == acl.OBJECTGUID && m.TRUSTEETYPE == acl.TRUSTEETYPE && m.ACCESSRIGHTS == acl.ACCESSRIGHTS);

                AclHelper.RemoveACL(acl);
                VcsHelper.UpdateDirectoryPermissions(project, acl, false);
                if (aclRecalc)
                {
                    PostEventShare(project, acl, ProjectEventType.AccessRightsRemoved);
                }
            }
        }

        /// <summary>
        /// Replaces the project's ACLs and, when the project has a sys.acl.vaultitemguid parameter,
        /// pushes matching entries to that Vault item. Without edit rights it returns silently;
        /// without the parameter, only the ACL store changes.
        /// </summary>
        public void SetACL(string projectGuid, List<ACLDATA> acls)
        {
            if (!CanEditACLs(projectGuid))
            {
                return;
            }

            foreach (var acl in acls)
            {
                // Every entry is forced onto this project, whatever OBJECTGUID the caller sent.
                acl.OBJECTGUID = projectGuid;
            }

            AclHelper.ReassignACLs(acls); 

            // Save permissions for files in Vault

            // Get Vault Object for Project
            var projectParameters = GetProjectParameters(projectGuid);
            // The parameter name is compared lower-cased, so the name matches in any casing.
            var vaultParameter = projectParameters.FirstOrDefault(lambdaParameter => lambdaParameter.PARAMETERNAME.ToLower() == "sys.acl.vaultitemguid");
            if (vaultParameter == null)
            {
                return;
            }

            // Prepare per user ACL objects
            var newAcls = new _TACLEntryList();
            foreach (var acl in acls)
            {
                var entry = new TACLEntry();
                entry.ObjectID = vaultParameter.PARAMETERVALUE;

                // Trustee type 0 applies the entry to the whole scope with no user; any other type
                // names the trustee GUID as the user scope.
                if (acl.TRUSTEETYPE == 0)
                {
                    entry.UserScopeMode = TACLUserScopeMode.umCompleteAtScope;
                    entry.UserScope = null;
                }
                else
                {
                    entry.UserScopeMode = TACLUserScopeMode.umUserSpecified;
                    entry.UserScope = acl.TRUSTEEGUID;
                }

                // The rights value is copied unchanged into the Vault allow permissions.
                entry.AllowPermissions = acl.ACCESSRIGHTS;  

                newAcls.Add(entry);
            }

            string errorString;
            // Errors come back through errorString rather than as exceptions; any non-empty text
            // is thrown, after the ACL store has already been reassigned.
            VaultHelper.SetAclEntries(vaultParameter.PARAMETERVALUE, "Item", true, newAcls, false, false, out errorString);
            if(!string.IsNullOrEmpty(errorString))
            {
                throw new Exception(errorString);
            }
        }
    }
}
