/*
 * Specializes the shared project manager for an enterprise deployment: it wires in enterprise VCS,
 * event, ACL and vault helpers and tightens validation. Each validation override runs the base
 * check first. It then refuses writes while the vault is in slave mode, and refuses a non-external
 * repository while VCS sync is off. Add and update also check the folder name against a pattern.
 * UpdateProject reuses UpdateProjectValidation and also rejects a folder already used by another
 * active project. The project-list SQL limits admins to their organisation plus shared projects,
 * and new projects get an extra default ACL entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Melnotro.DxpAppServer.ProjectsService.Classes.Helpers.Acl;
using Melnotro.DxpAppServer.ProjectsService.Classes.Helpers.Event;
using Melnotro.DxpAppServer.ProjectsService.Classes.Helpers.Vault;
using Melnotro.DxpAppServer.ProjectsService.Classes.Helpers.Vcs;
using Melnotro.DxpAppServer.ProjectsService.Data;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.Projects;
using Melnotro.DxpAppServer.ProjectsService.Exceptions;
using Melnotro.VaultCommon;
using NLog;

namespace Melnotro.DxpAppServer.ProjectsService.Classes.PJSManager
{
    public class PJSManagerTorbetor : PJSManager
    {
        public PJSManagerTorbetor(string userName, string password)
            : base(userName, password)
        {
        }

        public PJSManagerTorbetor(string sessionId)
            : base(sessionId)
        {
        }

        #region Initilization

        /// <summary>
        /// Base initialization runs first. Unlike the cloud manager, there is no configuration
        /// switch here: the VCS helper is always the enterprise one.
        /// </summary>
        protected override void InitilizeHelpers()
        {
            base.InitilizeHelpers();

            VcsHelper = new EnterpriseVcsHelper(SessionId);
            EventHelper = new EnterpriseEventHelper(SessionId, User);
            AclHelper = new EnterpriseAclHelper();
            VaultHelper = new VaultHelperTorbetor(SessionId);
        }

        #endregion

        #region Override: validations

        /// <summary>
        /// The folder-duplicate check covers all owners: REPOSITORYPATH is compared
        /// case-insensitively against every active project, so "Docs" clashes with an existing
        /// "DOCS".
        /// </summary>
        protected override void AddProjectValidation(PJS_PROJECT project, DataContext context)
        {
            base.AddProjectValidation(project, context);

            if (context.Projects.Any(m => m.ISACTIVE == 1 && String.Equals(m.REPOSITORYPATH.ToUpper(), project.REPOSITORYPATH.ToUpper())))
            {
                throw new ProjectDirectoryDuplicateException("Directory with same name exists!");
            }

            ValidateSlaveMode();
            ValidateVcsSyncEnabled(project.REPOSITORYGUID);

            ValidateRepositoryPath(project.REPOSITORYPATH);
        }

        /// <summary>
        /// Returns the stored project from the base check. The duplicate-folder check for updates
        /// is done in UpdateProject instead, where the project's own GUID is excluded.
        /// </summary>
        protected override PJS_PROJECT UpdateProjectValidation(PJS_PROJECT project, DataContext context)
        {
            PJS_PROJECT updateProject = base.UpdateProjectValidation(project, context);

            ValidateSlaveMode();
            ValidateVcsSyncEnabled(project.REPOSITORYGUID);

            ValidateRepositoryPath(project.REPOSITORYPATH);
            return updateProject;
        }

        /// <summary>
        /// On top of the base check, deletion is allowed only when CanRemove accepts the creator's
        /// GUID. Otherwise an ApplicationException carrying PrevilegeError's text is thrown. The
        /// sync check uses the stored repository GUID, not the incoming one.
        /// </summary>
        protected override PJS_PROJECT DeleteProjectValidation(PJS_PROJECT project, DataContext context)
        {
            PJS_PROJECT deleteProject = base.DeleteProjectValidation(project, context);
            if (!CanRemove(deleteProject.CREATEDBYGUID))
            {
                throw new ApplicationException(PrevilegeError());
            }

            ValidateSlaveMode();
            ValidateVcsSyncEnabled(deleteProject.REPOSITORYGUID);

            return deleteProject;
        }

        /// <summary>
        /// Sharing is blocked in slave mode, and when the stored project's repository fails the
        /// sync check.
        /// </summary>
        protected override PJS_PROJECT SharingProjectValidation(string projectId, DataContext context)
        {
            PJS_PROJECT project = base.SharingProjectValidation(projectId, context);
            ValidateSlaveMode();
            ValidateVcsSyncEnabled(project.REPOSITORYGUID);

            return project;
        }
        #endregion

        #region Override : other

        /// <summary>
        /// Unlike the cloud manager, ACCESSTYPE from the request is ignored and always stored as 1,
        /// so no group ACL is added or removed here. The update event is posted inside the using
        /// block after SaveChanges.
        /// </summary>
        public override void UpdateProject(PJS_PROJECT project, string message = "")
        {
            using (var context = CreateDataContext())
            {
                PJS_PROJECT existingProject = UpdateProjectValidation(project, context);

                // The project's own GUID is excluded, so saving without changing its folder is not
                // a duplicate. Example: setting the folder to "build" fails when another active
                // project already uses "BUILD".
                if (context.Projects.Any(m => m.ISACTIVE == 1 && m.GUID != project.GUID && m.REPOSITORYPATH.ToUpper() == project.REPOSITORYPATH.ToUpper()))
                {
                    throw new ProjectDirectoryDuplicateException("Directory with same name exists!");
                }

                existingProject.HRID = project.HRID;
                existingProject.PROJECTTYPE = project.PROJECTTYPE;
                existingProject.REPOSITORYGUID = project.REPOSITORYGUID;
                existingProject.REPOSITORYPATH = project.REPOSITORYPATH;

                existingProject.ACCESSTYPE = 1;

                existingProject.DESCRIPTION = project.DESCRIPTION;
                existingProject.LASTMODIFIEDAT = DateTime.UtcNow;
                existingProject.LASTMODIFIEDBYGUID = User.UserId;

                // Parameters merge as in the cloud manager. No GUID means insert under a new GUID;
                // an unknown GUID is inserted as given; a known one only has PARAMETERVALUE
                // updated.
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
                    // A failed save rethrows, so the event below is not posted.
                    context.SaveChanges();
                }
                catch (Exception exception)
                {
                    throw exception;
                }
                EventHelper.PostEvent(new EventData { EventType = ProjectEventType.Update, Object = project });
            }
        }

        /// <summary>
        /// Admins see two sets: active projects created by any user whose IDS_USER.ORGANISATIONGUID
        /// equals User.AccountId, and active projects shared with their trustees. Non-admins see
        /// shared projects plus the ones they created. isActiveCondition uses alias P, so it sits
        /// on the P branch of both queries.
        /// </summary>
        protected override string GetProjectsSQL(bool isAdmin)
        {
            #region new version: to unite ISACTIVE

            string isActiveCondition = "COALESCE(P.ISACTIVE, 1) = 1";

            string projectSQL;
            if (isAdmin)
            {
                projectSQL =
                    string.Format(
                        "SELECT P.* FROM PJS_PROJECT P JOIN IDS_USER U ON P.CREATEDBYGUID = U.GUID AND U.ORGANISATIONGUID = '{0}' AND {2} UNION SELECT P2.* FROM PJS_PROJECT P2 JOIN ACLDATA A ON P2.GUID = A.OBJECTGUID WHERE A.TRUSTEEGUID IN ('{1}') AND A.ACCESSRIGHTS > 0 AND COALESCE(P2.ISACTIVE, 1) = 1"
                        , User.AccountId, string.Join("','", from x in AclHelper.GetTrusteeList(User) select x), isActiveCondition);
            }
            else
            {
                projectSQL =
                    string.Format(
                        "SELECT P2.* FROM PJS_PROJECT P2 JOIN ACLDATA A ON P2.GUID = A.OBJECTGUID WHERE TRUSTEEGUID IN ('{0}') AND ACCESSRIGHTS > 0 AND COALESCE(P2.ISACTIVE, 1) = 1 "
                        + "UNION SELECT P.* FROM PJS_PROJECT P WHERE P.CREATEDBYGUID = '{1}' AND {2}"
                        , string.Join("','", from x in AclHelper.GetTrusteeList(User) select x), User.UserId, isActiveCondition);
            }
            #endregion

            return projectSQL;
        }

        /// <summary>
        /// Sends follow data to the notifications service under this session's id, passing a fixed
        /// GUID and the project GUID. Any exception is swallowed, so the caller carries on.
        /// </summary>
        protected override void Subscribe(PJS_PROJECT project)
        {
            try
            {
                var client = new NotificationsClient(AppsServerConfigWrapper.Instance.NotificationsServiceUrl) { SessionId = SessionId };
                client.SetFollowData("59DDB15E-221A-11E4-8393-12313D23ED0D", project.GUID, string.Empty);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Share events carry the ACL entry involved as well as the project.
        /// </summary>
        protected override void PostEventShare(PJS_PROJECT project, ACLDATA aclData, ProjectEventType eventType)
        {
            EventHelper.PostEvent(new EventData { EventType = eventType, Object = project, AclData = aclData });
        }

        /// <summary>
        /// Starts from the base defaults, treating null as an empty list. It appends one entry that
        /// gives ACCESSRIGHTS 15 on the project to a fixed trustee GUID with TRUSTEETYPE 2.
        /// </summary>
        protected override List<ACLDATA> InitDefaultAclForNewProject(PJS_PROJECT project)
        {
            List<ACLDATA> aclDatas = base.InitDefaultAclForNewProject(project) ?? new List<ACLDATA>();

            aclDatas.Add(
                new ACLDATA
                {
                    ACCESSRIGHTS = 15,
                    OBJECTGUID = project.GUID,
                    OBJECTTYPE = ProjectType,
                    TRUSTEEGUID = "36a485a4-5620-4a58-889a-89a8b94b7793",
                    TRUSTEETYPE = 2
                }
            );

            return aclDatas;
        }

        #endregion

        #region Project Path validation

        /// <summary>
        /// The match must cover the whole string. Match may find a shorter hit later in the string,
        /// so comparing match.Value with path rejects partial matches. The lookaheads allow only
        /// whitespace around a reserved word. So "CON" fails, because its only hit, "ON", differs
        /// from the input, while "CON1" passes. "My Project-1" passes, but "-proj" and "_a" fail,
        /// because the first non-space character must be a letter or digit.
        /// </summary>
        private void ValidateRepositoryPath(string path)
        {
            var regEx = new Regex("(?![\\s]*[C|c][O|o][N|n][\\s]*$)(?![\\s]*[A|a][U|u][X|x][\\s]*$)(?![\\s]*[N|n][U|u][L|l][\\s]*$)(?![\\s]*[P|p][R|r][N|n][\\s]*$)(?![\\s]*[C|c][O|o][M|m][1-9][\\s]*$)(?![\\s]*[L|l][P|p][T|t][1-9][\\s]*$)[\\s]*[a-zA-Z0-9]([\\s]?[a-zA-Z0-9_-]+)*[\\s]*", RegexOptions.Singleline);
            var match = regEx.Match(path);
            if (!match.Success || match.Value != path)
            {
                throw new Exception("Project folder should start with A-Z a-z 0-9 symbol and may contain numbers, A-Z a-z letters and underscore symbols.\nDashes and spaces are allowed to be used in the middle of the name. \nYou can not use the words: AUX, COM1-COM9, LPT1-LPT9, CON, NUL, PRN");
            }
        }

        #endregion

        #region Enterprise mode validation

        /// <summary>
        /// A null or empty repository id skips the check. A repository that cannot be found always
        /// fails. A non-external one (IsExternal == 0) fails only while VaultUtils.VcsSync is off,
        /// so external repositories stay usable in that mode.
        /// </summary>
        private void ValidateVcsSyncEnabled(string repositoryId)
        {
            if (string.IsNullOrEmpty(repositoryId))
            {
                return;
            }

            var repositoryInfo = VcsHelper.GetRepositoryByGuid(repositoryId);
            if (repositoryInfo == null)
            {
                throw new Exception("Repository not found");
            }
            if (repositoryInfo.IsExternal == 0 && !VaultUtils.VcsSync)
            {
                throw new Exception("Synchronization with SVN disabled. In this mode you can work only with existing external repositories");
            }
        }

        /// <summary>
        /// Every add, update, delete and sharing validation here calls this, so all of these writes
        /// are refused while the vault reports slave mode.
        /// </summary>
        private void ValidateSlaveMode()
        {
            if (VaultUtils.IsSlaveMode)
            {
                throw new Exception("Vault works in slave (read only) mode. Operation not allowed.");
            }
        }

        #endregion
    }
}
