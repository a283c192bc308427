/*
 * Holds a task identifier paired with a group name, both set through the constructor and still
 * settable afterwards.
 */
#region using declarations


#endregion

namespace Melnotro.DxpAppServer.LdapSynchronization
{
    public class LdapMembership
    {
        #region public properties

        public string TaskId { get; set; }

        public string GroupName { get; set; }

        #endregion

        #region constructors

        public LdapMembership(string taskId, string groupName)
        {
            TaskId = taskId;
            GroupName = groupName;
        }

        #endregion
	}
}
