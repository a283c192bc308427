using System;
using System.Runtime.Serialization;
using Novell.Directory.Ldap;

namespace Melnotro.DxpAppServer.LdapSynchronization
{
    /// <summary>
    /// One synchronization task: the users an LDAP URL finds go to the IDS group GroupName.
    /// The wire contract is the "SyncParams" of 005's client twin; names there and here stay equal.
    /// </summary>
    [DataContract(Namespace = "http://LdapSynchronization", Name = "SyncParams")]
    public class LdapUrlToGroup
    {
        [DataMember(Name = "TaskId")]
        public string TaskId { get; set; }
        [DataMember(Name = "GroupName")]
        public string GroupName { get; set; }
        /// <summary>The server part, e.g. LDAP://host:389.</summary>
        [DataMember(Name = "LdapUrl")]
        public string LdapUrl { get; set; }
        [DataMember(Name = "LdapDN")]
        public string LdapDN { get; set; }
        [DataMember(Name = "LdapAttrbutes")]
        public string LdapAttrbutes { get; set; }
        /// <summary>0 base, 1 one, 2 sub (LdapUrl's scopes).</summary>
        [DataMember(Name = "LdapScope")]
        public string LdapScope { get; set; }
        [DataMember(Name = "LdapFilter")]
        public string LdapFilter { get; set; }
        [DataMember(Name = "LdapUserName")]
        public string LdapUserName { get; set; }
        [DataMember(Name = "LdapPassword")]
        public string LdapPassword { get; set; }
        [DataMember(Name = "FullName")]
        public string FullNameMap { get; set; }
        [DataMember(Name = "FirstName")]
        public string FirstNameMap { get; set; }
        [DataMember(Name = "LastName")]
        public string LastNameMap { get; set; }
        [DataMember(Name = "Email")]
        public string EmailMap { get; set; }
        [DataMember(Name = "Domain")]
        public string Domain { get; set; }
        [DataMember(Name = "AuthType")]
        public int AuthType { get; set; }
        [DataMember(Name = "Version")]
        public int Version { get; set; }
        /// <summary>The whole LDAP URL (server, DN, attributes, scope, filter), as the task list shows it.</summary>
        [DataMember(Name = "LdapUrlValue")]
        public string LdapUrlValue
        {
            get { return IsCorrect ? GetLdapUrlString() : LdapUrl; }
            set { }
        }
        [DataMember(Name = "Overwrite")]
        public bool Overwrite { get; set; }

        public bool IsCorrect
        {
            get { return !string.IsNullOrEmpty(TaskId) && !string.IsNullOrEmpty(GroupName) && !string.IsNullOrEmpty(LdapUrl); }
        }

        public LdapUrl GetLdapUrlValue()
        {
            var server = new LdapUrl(LdapUrl.Trim());
            int scope;
            if (!int.TryParse(LdapScope, out scope))
            {
                scope = LdapConnection.SCOPE_SUB;
            }
            // Mono's LdapUrl copies the attribute and extension arrays, so they are handed in empty, not null.
            return new LdapUrl(server.Host, server.Port, LdapDN ?? string.Empty, new string[0], scope,
                string.IsNullOrEmpty(LdapFilter) ? "(objectClass=*)" : LdapFilter, new string[0]);
        }

        public string GetLdapUrlString()
        {
            try
            {
                return GetLdapUrlValue().ToString();
            }
            catch (Exception)
            {
                return LdapUrl;
            }
        }
    }
}
