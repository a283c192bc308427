using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Melnotro.DxpAppServer.LdapSynchronization.Classes
{
    /// <summary>
    /// The result of a dry run of a task (005's client twin has the same wire names).
    /// </summary>
    [DataContract(Namespace = "http://LdapSynchronization", Name = "ValidationResult")]
    public class LdapSyncValidationResult
    {
        [DataMember(Name = "Success")]
        public bool Success { get; set; }

        [DataMember(Name = "Top10UserNames")]
        public IList<string> Top10UserNames { get; set; }

        [DataMember(Name = "UserCount")]
        public int UserCount { get; set; }

        [DataMember(Name = "ExecutionTime")]
        public long ExecutionTime { get; set; }

        [DataMember(Name = "ErrorMsg")]
        public string ErrorMsg { get; set; }

        public LdapSyncValidationResult()
        {
            Success = true;
            Top10UserNames = new List<string>();
            ErrorMsg = string.Empty;
        }
    }
}
