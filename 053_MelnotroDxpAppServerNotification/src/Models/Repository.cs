/*
 * Reads users, projects, items, revisions and lifecycle transitions from an Entity Framework
 * DataContext by string GUID, returning the first match or null. Each method runs one independent
 * query against the context given at construction, and no other state is kept.
 */
using Melnotro.DxpAppServer.NotificationsCommon.Data;
using Melnotro.DxpAppServer.NotificationPlugins.VaultEventsPlugin.Data;
using System.Data;
using System.Data.Entity;
using System.Linq;

namespace Melnotro.DxpAppServer.NotificationPlugins.VaultEventsPlugin.Models
{
    public class Repository : IRepository
    {
        private DataContext context;

        public Repository(DataContext context)
        {
            this.context = context;
        }

        public TblUser GetUserById(string id)
        {
            return context.Users.Where(m => m.Guid == id).FirstOrDefault();
        }
        public TblProject GetProjectById(string id)
        {
            return context.Projects.Where(m => m.Guid == id).FirstOrDefault();
        }

        public string GetProjectIdByRevisionId(string id)
        {
            // The project GUID is stored as a revision parameter whose Hrid is
            // "melnotro.project.guid"; a revision without that parameter yields an empty string
            // rather than null.
            var parameter = context.AluItemRevisionParameters.Where(m => m.ItemRevisionGuid == id && m.Hrid == "melnotro.project.guid").FirstOrDefault();
            if (parameter == null)
                return string.Empty;
            return parameter.ParameterValue;
        }

        public TblAluItem GetItemByGuid(string guid)
        {
            return context.TblAluItems.Where(m => m.Guid == guid).FirstOrDefault();
        }

        public TblAluItemRevision GetItemRevisionByGuid(string guid)
        {
            return context.TblAluItemRevisions.Where(m => m.Guid == guid).FirstOrDefault();
        }

        public TblAluItem GetItemByRevisionGuid(string guid)
        {
            // Joins items to revisions on ItemGuid, keeps the revision with the given Guid, and
            // returns its owning item, or null if none matches.
            return context.TblAluItems.Join(
                context.TblAluItemRevisions,
                items => items.Guid,
                revisions => revisions.ItemGuid,
                (items, revisions) => new { items, revisions })
                .Where(m => m.revisions.Guid == guid).Select(m => m.items).FirstOrDefault();
        }

        public TblAluLifeCycleStateTransition GetTransitionByGuid(string guid)
        {
            // Include loads the before and after states together with the transition, so they are
            // populated on the returned object.
            return context.TblAluLifeCycleStateTransitions.Include(m => m.LifeCycleStateBefore).Include(m => m.LifeCycleStateAfter).Where(m => m.Guid == guid).FirstOrDefault();
        }
    }
}
