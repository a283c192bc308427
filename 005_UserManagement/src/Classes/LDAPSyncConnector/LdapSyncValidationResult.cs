using System.Collections.Generic;
using System.Runtime.Serialization;

namespace UserManagement.Classes.LDAPSyncConnector
{
    /// <summary>
    /// An object holding the data returned by the validation call.
    /// </summary>
    [DataContract(Namespace = "http://LdapSynchronization", Name = "ValidationResult")]
    public class LdapSyncValidationResult
    {
        /// <summary>
        /// Gets/sets validation success.
        /// </summary>
        [DataMember(Name = "Success")]
        public bool Success { get; set; }

        /// <summary>
        /// Gets/sets a list of up to ten user names obtained from LDAP matching the sync parameters.
        /// </summary>
        [DataMember(Name = "Top10UserNames")]
        public IList<string> Top10UserNames { get; set; }

        /// <summary>
        /// Gets/sets the total count (or 1,000) if there are more than 1,000).
        /// </summary>
        [DataMember(Name = "UserCount")]
        public int UserCount { get; set; }

        /// <summary>
        /// Gets/sets the time in milliseconds required to perform the validate call.
        /// </summary>
        [DataMember(Name = "ExecutionTime")]
        public long ExecutionTime { get; set; }

        /// <summary>
        /// Gets/sets the error message.
        /// </summary>
        [DataMember(Name = "ErrorMsg")]
        public string ErrorMsg { get; set; }


        /// <summary>
        /// The default constructor.
        /// </summary>
        public LdapSyncValidationResult()
        {
            // A new result starts out successful with no users and an empty message, so the
            // service only needs to fill in the fields it changes.
            Success = true;
            Top10UserNames = new List<string>();
            UserCount = 0;
            ExecutionTime = 0;
            ErrorMsg = string.Empty;
        }
    }
}
