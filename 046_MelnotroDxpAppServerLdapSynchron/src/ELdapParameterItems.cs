/*
 * Bit flags marking which parts of an LDAP parameter are present; values combine with bitwise OR
 * and None is zero.
 */
using System;

namespace Melnotro.DxpAppServer.LdapSynchronization
{
    [Flags]
    public enum ELdapParameterItems
    {
        None = 0,
        Domain = 0x0001,
        ContanerName = 0x0002,
        OrganizationUnit = 0x0004,
        DomainController = 0x0008
    }
}
