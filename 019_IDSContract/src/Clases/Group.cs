// A group as GetGroups lists it (047's callers read Guid, Name, MemberCount and the members'
// Guid, UserName and Email).

using System.Collections.Generic;
using System.Runtime.Serialization;

namespace IDS.Contract.Clases
{
    [DataContract]
    public class Group
    {
        [DataMember]
        public string Guid { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public int MemberCount { get; set; }

        [DataMember]
        public List<GroupUser> Users { get; set; }
    }

    [DataContract]
    public class GroupUser
    {
        [DataMember]
        public string Guid { get; set; }

        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public string Email { get; set; }
    }
}
