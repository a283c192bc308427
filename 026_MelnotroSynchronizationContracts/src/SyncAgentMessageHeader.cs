using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;

namespace Melnotro.Synchronization.Contracts
{
    /// <summary>
    ///     Sync agent message header.
    /// </summary>
    [DataContract(Name = "SyncAgentMessageHeader", Namespace = "http://Melnotro.Synchronization")]
    public sealed class SyncAgentMessageHeader : ISyncAgentMessageHeader
    {
        /// <summary>
        ///     Gets data members.
        /// </summary>
        public static IEnumerable<PropertyInfo> DataMembers
        {
            // Reflection runs on every enumeration; both the HTTP transport and ToString walk
            // exactly the DataMember properties, so a new DataMember is carried and printed
            // automatically.
            get
            {
                foreach (var property in typeof (SyncAgentMessageHeader).GetProperties(BindingFlags.Instance | BindingFlags.Public))
                {
                    if (Attribute.IsDefined(property, typeof (DataMemberAttribute)))
                    {
                        yield return property;
                    }
                }
            }
        }

        /// <summary>
        ///     Gets or sets client session identifier.
        /// </summary>
        [DataMember]
        public string SessionId { get; set; }

        /// <summary>
        ///     Gets or sets user name.
        /// </summary>
        [DataMember]
        public string UserName { get; set; }

        /// <summary>
        ///     Gets or sets client given password hash.
        /// </summary>
        [DataMember]
        public string Password { get; set; }

        /// <summary>
        ///     Gets or sets value indicating whether password is secured.
        /// </summary>
        [DataMember]
        public bool SecureLogin { get; set; }

        /// <summary>
        ///     Gets or sets the caller of sync agent.
        /// </summary>
        [DataMember]
        public SyncAgentCaller Caller { get; set; }

        /// <summary>
        ///     Gets or sets corresponding vault version
        /// </summary>
        [DataMember]
        public string VaultVersion { get; set; }

        /// <summary>
        /// Writes one "Name: value" line per data member; Password is masked.
        /// </summary>
        public override string ToString()
        {
            var sb = new StringBuilder();
            foreach (var member in DataMembers)
            {
                // A null value prints as an empty string after the colon.
                sb.AppendFormat("{0}: {1}" + Environment.NewLine, member.Name, member.Name == "Password" ? "***" : member.GetValue(this, null));
            }

            return sb.ToString().Trim();
        }
    }
}
