/*
 * Names the keys for event parameters, grouped by creator, project and license context, revision,
 * item, lifecycle change, notes and files, changes, task, object and access data; each value is
 * spelled exactly like its constant name, so renaming a constant does not change the key it stands
 * for.
 */
namespace Melnotro.DxpAppServer.NotificationsCommon
{
    public class ParameterNames
    {
        public const string CreatedByGuid = "CreatedByGuid";
        public const string CreatedByName = "CreatedByName";
        public const string CreatedAt = "CreatedAt";

        public const string ProjectGuid = "ProjectGuid";
        public const string ProjectHrid = "ProjectHrid";
        public const string LicenseHrid = "LicenseHrid";
        public const string GroupHrid = "GroupHrid";

        public const string RevisionGuid = "RevisionGuid";
        public const string RevisionHrid = "RevisionHrid";

        public const string ItemGuid = "ItemGuid";
        public const string ItemHrid = "ItemHrid";

        /// <summary>
        /// Paired keys for the state before and after a lifecycle change.
        /// </summary>
        public const string LifeCycleStateBefore = "LifeCycleStateBefore";
        public const string LifeCycleStateAfter = "LifeCycleStateAfter";

        public const string CreatorNote = "CreatorNote";
        public const string CommaSeparatedFiles = "CommaSeparatedFiles";

        public const string Changes = "Changes";

        public const string TaskGuid = "TaskGuid";
        public const string TaskHrid = "TaskHrid";

        public const string ObjectGuid = "ObjectGuid";
        public const string ObjectUrl = "ObjectUrl";
        public const string UserFullName = "UserFullName";
        public const string AclData = "AclData";
    }
}
