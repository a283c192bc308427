/*
 * Holds users and groups keyed by name for the two sides of a synchronization. LdapAdDataObject
 * builds them by querying the directory, and LdapVaultDataObject builds them by reading vault
 * account info and creating missing groups. Both fill the protected tables in their constructors.
 * Every group receives the same UsersHashTable, so users collected through any group land in one
 * table. Callers read copies through Users and Groups, and RelateGroupsWithVaults copies vault
 * group ids onto directory groups by name.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices.Protocols;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;

using Novell.Directory.Ldap;
using Novell.Directory.Ldap.Controls;
using Novell.Directory.Ldap.Utilclass;

namespace Melnotro.DxpAppServer.LdapSynchronization {
    public abstract class LdapDataObject {
        protected readonly Dictionary<string, LdapUser>   UsersHashTable  = new Dictionary<string, LdapUser>();
        protected readonly Dictionary<string, LdapGroup> GroupsHashTable = new Dictionary<string, LdapGroup>();

        /// <summary>
        /// Returns a new dictionary on each call; adding or removing keys in it leaves the internal
        /// table unchanged, though the LdapUser objects themselves are shared.
        /// </summary>
        public Dictionary<string, LdapUser> Users {
            get {
                return new Dictionary<string, LdapUser>( UsersHashTable );
            }
        }

        public Dictionary<string, LdapGroup> Groups {
            get {
                return new Dictionary<string, LdapGroup>( GroupsHashTable );
            }
        }
    }

    internal class LdapAdDataObject : LdapDataObject {
        public LdapAdDataObject(IEnumerable<LdapUrlToGroup> ldapUrlToGroupList) {
			CollectDataFromAD(ldapUrlToGroupList);
        }

		private void CollectDataFromAD(IEnumerable<LdapUrlToGroup> ldapUrlToGroupList)
		{
			// Creates one LdapAdGroup per GroupName and gives it every URL entry with that name,
			// so a group spread over several URLs is searched once per URL.
			var groupsByName = ldapUrlToGroupList.GroupBy( e => e.GroupName );
			foreach ( var groupsArr in groupsByName )
			{
				this.GroupsHashTable.Add( groupsArr.Key, new LdapAdGroup( groupsArr.Key, groupsArr, this.UsersHashTable ) );
			}

			// All groups are registered before any user collection starts; if any URL fails, the
			// exception leaves the constructor.
			foreach ( var groupItem in GroupsHashTable )
			{
				LdapAdGroup group = ( LdapAdGroup ) groupItem.Value;
				group.CollectAdUsers();
			}
		}

        /// <summary>
        /// This method does not add vault groups to this data object.
        /// It just align GroupinVaultId between this LdapObject and provided parameter
        /// </summary>
        /// <param name="vaultGroups"></param>
        public void RelateGroupsWithVaults(Dictionary<string, LdapGroup> vaultGroups) {
            foreach ( var groupItem in this.GroupsHashTable ) {
                // Throws KeyNotFoundException when vaultGroups lacks a group with the same name.
                groupItem.Value.GroupInVaultId = vaultGroups[ groupItem.Key ].GroupInVaultId;
            }
        }
    }

    internal class LdapVaultDataObject : LdapDataObject {
        private readonly IDSClientWrapper idsClientWrapper;
        /// <summary>
        /// Groups must be loaded before users, because CollectVaultUsersData looks up each user's
        /// groups by name in GroupsHashTable.
        /// </summary>
        public LdapVaultDataObject(IEnumerable<string> groupsNameList, IDSClientWrapper idsClientWrapper) {
            this.idsClientWrapper = idsClientWrapper;
            CollectGroupsData( groupsNameList );
            CollectVaultUsersData();
        }

        private void CollectVaultUsersData() {
            var accountInfo = this.idsClientWrapper.IDSClient.GetAccountInfo();
            foreach ( var user in accountInfo.Users ) {
                if ( this.UsersHashTable.ContainsKey( user.UserName ) == false ) {
                    // Skips users already in the table, users with no domain, and users whose
                    // AutoSync parameter is not "true" in any letter case.
                    if ( string.IsNullOrEmpty( user.Domain ) == true || user.GetParameterValue( "AutoSync" ).ToLower() != "true" ) {
                        continue;
                    }
                    var ldapUser = ( LdapUser ) user;
                    var parameter = user.Groups.Select( e => e.First( i => i.Name == "Name" ).Value );
                    foreach ( var groupName in parameter ) {
                        // The indexer throws if the user belongs to a group that was not loaded.
                        var vaultGroup = ( LdapVaultGroup ) this.GroupsHashTable[ groupName ];

                        ldapUser.AddGroup( vaultGroup );
                    }

                    this.UsersHashTable.Add( ldapUser.UserName, ldapUser );
                }
            }
        }

        private void CollectGroupsData(IEnumerable<string> groupsNameList) {
            var accountInfo = this.idsClientWrapper.IDSClient.GetAccountInfo();
            foreach ( var item in accountInfo.Groups ) {
                // Each group is a list of name/value parameters; First throws if Name or GroupId
                // is missing.
                var name = item.First( e => e.Name == "Name" ).Value;
                var ldapVaultGroup = new LdapVaultGroup( name, this.UsersHashTable );
                var id = item.First( e => e.Name == "GroupId" ).Value;

                ldapVaultGroup.GroupInVaultId = id;
                // Uses indexer assignment, so a repeated name keeps the last group read.
                this.GroupsHashTable[ name ] = ldapVaultGroup;
            }
            // Evaluated lazily during the loop, so a name listed twice is checked again after the
            // first copy was added and is not created a second time after a successful first
            // attempt.
            var absentGroups = groupsNameList.Where( e => this.GroupsHashTable.ContainsKey( e ) == false );
            foreach ( var absentGroup in absentGroups ) {
                try {
                    var newLdapGroup = CreateGroupInVault( absentGroup );
                    this.GroupsHashTable.Add( absentGroup, newLdapGroup );
                }
                catch ( Exception ex ) {
                    // A group that cannot be created is logged and left out of GroupsHashTable.
                    LdapSynchronizerLogHelper.Error( string.Format( "Can't catch group with the name \"{0}\" in the Vault. Reason: {1}. StackTrace: {2}.",
                        absentGroup, ex.Message, ex.StackTrace ) );
                    continue;
                }
            }
        }

        private LdapVaultGroup CreateGroupInVault(string groupName) {
            var newLdapGroup = new LdapVaultGroup( groupName, UsersHashTable );
            string groupId = this.idsClientWrapper.IDSClient.CreateGroup( groupName );
            newLdapGroup.GroupInVaultId = groupId;
            return newLdapGroup;
        }
    }
}
