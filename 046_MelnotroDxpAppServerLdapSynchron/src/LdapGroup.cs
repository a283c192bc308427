/*
 * Base for named groups that hold a user list and a user table shared with their data object.
 * Equality depends on which check is used: == and != compare names only and treat two nulls as
 * equal. Equals also requires both GroupInVaultId values to be set and equal. GetHashCode uses the
 * name alone, which is consistent with both.
 */
using System.Collections.Generic;

namespace Melnotro.DxpAppServer.LdapSynchronization {
    public abstract class LdapGroup {
        private readonly string name;
        private readonly List<LdapUser> users = new List<LdapUser>();

        public LdapGroup(string name, Dictionary<string, LdapUser> usersHashTable) {
            this.name = name;
            this.UsersHashTable = usersHashTable;
        }

        public string GroupInVaultId { get; set; }

        public string GroupName {
            get {
                return name;
            }
        }

        public List<LdapUser> Users {
            get {
                return users;
            }
        }

        protected Dictionary<string, LdapUser> UsersHashTable { get; set; }

        #region overloaded operators
        public static bool operator ==(LdapGroup first, LdapGroup second) {
            bool result = false;
            // Adds one for each non-null operand: 0 means both are null, and 1 means exactly one
            // is null.
            switch ( ( ReferenceEquals( first, null ) ? 0 : 1 ) + ( ReferenceEquals( second, null ) ? 0 : 1 ) ) {
                case 0:
                    result = true;
                    break;
                case 1:
                    result = false;
                    break;
                case 2:
                    result = first.name == second.name;
                    break;
            }
            return result;
        }

        public static bool operator !=(LdapGroup first, LdapGroup second) {
            return !( first == second );
        }
        #endregion

        public void AddUser(LdapUser ldapUser) {
            this.users.Add( ldapUser );
            // The list accepts duplicates, but the shared table is filled only when the user name
            // is new, so an existing entry is never replaced.
            if ( this.UsersHashTable.ContainsKey( ldapUser.UserName ) == false ) {
                this.UsersHashTable.Add( ldapUser.UserName, ldapUser );
            }
        }

        public override string ToString() {
            return string.Format( "{{GroupName: {0}}}", this.name );
        }

        public override bool Equals(object obj) {
            var ldapGroup = obj as LdapGroup;
            if ( ldapGroup == null ) {
                return false;
            }
            if ( this.name != ldapGroup.name ) {
                return false;
            }
            // Two groups with the same name but an unset id are not Equal, even though == reports
            // them as equal.
            if ( this.GroupInVaultId == null || ldapGroup.GroupInVaultId == null ) {
                return false;
            }
            if ( this.GroupInVaultId.Equals( ldapGroup.GroupInVaultId ) == false ) {
                return false;
            }
            return true;
        }

        public override int GetHashCode() {
            return this.name.GetHashCode();
        }
    }
}
