namespace Melnotro.DxpAppServer.LdapSynchronization
{
    /// <summary>The LDAP server ports: plain and over SSL.</summary>
    public enum EDefaultPorts
    {
        Default = 389,
        SSL = 636
    }

    /// <summary>A task's AuthType, as IDS's IDS_AuthType numbers it; KERBEROS users sign in against their own DN.</summary>
    public enum EAuthenticationType
    {
        NATIVE = 0,
        WINDOWS = 1,
        KERBEROS = 2
    }
}
