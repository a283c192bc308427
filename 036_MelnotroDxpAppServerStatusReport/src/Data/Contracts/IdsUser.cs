/*
 * Holds a user table row, read so that the system user's stored password can be compared with the
 * configured one.
 */
using System.Runtime.Serialization;

namespace Melnotro.DxpAppServer.StatusReport.Classes.Data.Contracts
{
    public class IdsUser
    {
        [DataMember]
        public string Guid { get; set; }

        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public string Password { get; set; }
    }
}
