/*
 * Holds one group row as plain settable properties with no logic, and implements both IIDSGroup
 * and IALUObject, so code typed to either interface can read the same instance.
 */
using System;
using IDS.Interfaces;

namespace IDS.Classes.Base
{
    /// <summary>
    /// The columns of IDS_GROUP (GroupsMap).
    /// </summary>
    public class IDSGroupBase : IIDSGroup, IALUObject
    {
        public string Guid { get; set; }
        public string Hrid { get; set; }
        public string CreatedByGuid { get; set; }
        public string LastModifiedByGuid { get; set; }
        public DateTime CreatedAt { get; set; }
        public DateTime LastModifiedAt { get; set; }
        public short Active { get; set; }
        public string Name { get; set; }
        public string OrganisationGuid { get; set; }
    }
}
