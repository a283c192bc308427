/*
 * Holds one membership row as plain settable properties with no logic. It ties a user (UserGuid)
 * to a group (GroupGuid) within an organisation, and like the group row it also implements
 * IALUObject.
 */
using System;
using IDS.Interfaces;

namespace IDS.Classes.Base
{
    /// <summary>
    /// The columns of IDS_GROUPMEMBERSHIP (GroupMembershipsMap).
    /// </summary>
    public class IDSGroupMembershipBase : IIDSGroupMembership, IALUObject
    {
        public string Guid { get; set; }
        public string Hrid { get; set; }
        public string CreatedByGuid { get; set; }
        public DateTime CreatedAt { get; set; }
        public short Active { get; set; }
        public string GroupGuid { get; set; }
        public string UserGuid { get; set; }
        public string OrganisationGuid { get; set; }
        public string Name { get; set; }
        public string TaskGuid { get; set; }
        public string LastModifiedByGuid { get; set; }
        public DateTime LastModifiedAt { get; set; }
    }
}
