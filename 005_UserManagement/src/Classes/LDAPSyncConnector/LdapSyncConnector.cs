/*
 * Defines the parameter contract sent to the LDAP synchronization service, plus a connector that
 * opens a client channel to that service. LdapUrlToGroup is serialised under the contract name
 * SyncParams, so its data-member names must match the service side exactly. LdapSyncConnector
 * builds one channel in its constructor, using a default basic HTTP binding and the given URI, and
 * Communicator hands out that same channel.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace UserManagement.Classes.LdapSyncConnector
{
    [DataContract(Namespace = "http://LdapSynchronization", Name = "SyncParams")]
    public class LdapUrlToGroup
    {
        [DataMember(Name = "TaskId")]
        public string TaskId { get; set; }

        [DataMember(Name = "GroupName")]
        public string GroupName { get; set; }
        [DataMember(Name = "LdapUrl")]
        public string LdapUrl { get; set; }
        [DataMember(Name = "LdapDN")]
        public string LdapDN { get; set; }
        /// <summary>
        /// This member name is part of the serialised contract, so renaming it changes what the
        /// service receives.
        /// </summary>
        [DataMember(Name = "LdapAttrbutes")]
        public string LdapAttrbutes { get; set; }
        [DataMember(Name = "LdapScope")]
        public string LdapScope { get; set; }
        [DataMember(Name = "LdapFilter")]
        public string LdapFilter { get; set; }
        [DataMember(Name = "LdapUserName")]
        public string LdapUserName { get; set; }
        [DataMember(Name = "LdapPassword")]
        public string LdapPassword { get; set; }
        [DataMember(Name = "FullName")]
        public string FullName { get; set; }
        [DataMember(Name = "FirstName")]
        public string FirstName { get; set; }
        [DataMember(Name = "LastName")]
        public string LastName { get; set; }
        [DataMember(Name = "Email")]
        public string Email { get; set; }
        [DataMember(Name = "Domain")]
        public string Domain { get; set; }
        [DataMember(Name = "AuthType")]
        public int AuthType { get; set; }
        [DataMember(Name = "Version")]
        public int Version { get; set; }
        [DataMember(Name = "LdapUrlValue")]
        public string LdapUrlValue { get; set; }
        [DataMember(Name = "Overwrite")]
        public bool Overwrite { get; set; }
    }

    class LdapSyncConnector
    {
        private readonly ILdapSyncCommunicator ldapSyncCommunicator;

        public LdapSyncConnector(string ldapSyncUri)
        {
            // The factory lives only as a local here, and this class never recreates a channel
            // that has failed.
            ChannelFactory<ILdapSyncCommunicator> ldapSyncCommunicatorFactory
                = new ChannelFactory<ILdapSyncCommunicator>(new BasicHttpBinding(), new EndpointAddress(ldapSyncUri));

            ldapSyncCommunicator = ldapSyncCommunicatorFactory.CreateChannel();
        }

        /// <summary>
        /// Every call returns the single channel created in the constructor.
        /// </summary>
        public ILdapSyncCommunicator Communicator
        {
            get { return ldapSyncCommunicator; }
        }
    }
}
