using System;
using IDS.Interfaces;

namespace IDS.Classes.Base
{
    /// <summary>
    /// The columns of IDS_ADMIN (AdminsMap): a user who administers the whole IDS.
    /// </summary>
    public class IDSAdminBase : IIDSAdmin
    {
        public string Guid { get; set; }
        public string Hrid { get; set; }
        public DateTime CreatedAt { get; set; }
        public DateTime LastModifiedAt { get; set; }
        public string CreatedByGuid { get; set; }
        public string LastModifiedByGuid { get; set; }
        public string UserGuid { get; set; }
    }
}
