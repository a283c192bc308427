/*
 * Concrete LdapGroup for vault groups that adds nothing beyond the base constructor.
 */
using System.Collections.Generic;

namespace Melnotro.DxpAppServer.LdapSynchronization {
    public class LdapVaultGroup : LdapGroup {
        public LdapVaultGroup(string groupName, Dictionary<string, LdapUser> usersHashTable)
            : base( groupName, usersHashTable ) {
        }
    }
}
