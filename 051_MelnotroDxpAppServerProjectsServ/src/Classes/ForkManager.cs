/*
 * Counts, lists and creates forks of projects. The constructor resolves the session to a user
 * through the identity service once, and every event the helper posts carries that user. Each read
 * opens its own data context. Creating a fork is handed to the shared project manager and then
 * announced as a Fork event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Melnotro.DxpAppServer.ProjectsService.Classes.Helpers.Config;
using Melnotro.DxpAppServer.ProjectsService.Classes.Helpers.Event;
using Melnotro.DxpAppServer.ProjectsService.Classes.PJSManager;
using Melnotro.DxpAppServer.ProjectsService.Data;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.Projects;
using Melnotro.NetConfiguration.Classes;

namespace Melnotro.DxpAppServer.ProjectsService.Classes
{
    public class ForkManager
    {
        private readonly PJSManager.PJSManager manager;
        private readonly string sessionId;
        private readonly IDSUser user;
        private readonly CloudEventHelper eventHelper;

        public ForkManager(string sessionId, PJSManager.PJSManager manager)
        {
            this.manager = manager;
            this.sessionId = sessionId;

            // The session is validated once here, and the resulting user is reused for every later
            // event.
            var identityClient = new IDSClient(new Uri(AppsServerConfigWrapper.Instance.IndetityServiceUrl));
            user = identityClient.ValidateSession(sessionId).User;

            eventHelper = new CloudEventHelper(sessionId, user);
        }

        private DataContext CreateDataContext()
        {
            return new DataContext(ConfigWrapper.Helper().GetConnection());
        }

        public int GetForkTotalByProject(string projectId)
        {
            using (var db = CreateDataContext())
            {
                // Only active rows count. The id is upper-cased before the comparison, so a
                // lower-case argument still matches source ids stored in upper case.
                return db.Projects.Count(p => p.ISACTIVE == 1 && p.SOURCEPROJECTGUID == projectId.ToUpper());
            }
        }

        public PJS_PROJECT AddForkProject(PJS_PROJECT forkProject)
        {
            // PostEvent logs and swallows its own failures, so the returned fork does not depend
            // on the event being delivered.
            var localFork = manager.AddProject(forkProject, false);

            // post event to cloud
            eventHelper.PostEvent(new EventData
            {
                Object = localFork,
                EventType = ProjectEventType.Fork
            });

            return localFork;
        }

        public List<PJS_PROJECT> GetForksByProject(string projectId)
        {
            using (var db = CreateDataContext())
            {
                return db.Projects.Where(p => p.ISACTIVE == 1 && p.SOURCEPROJECTGUID == projectId.ToUpper()).ToList();
            }
        }
    }
}
