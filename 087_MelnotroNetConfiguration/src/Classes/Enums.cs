namespace Melnotro.NetConfiguration.Classes
{
    /// <summary>
    /// Database engine of the App Server (LocalVault.ini [Database] DbType).
    /// </summary>
    public enum DatabaseType
    {
        Firebird,
        Oracle,
        MsSql
    }

    /// <summary>
    /// Protocol the App Server's URLs are handed out with (LocalVault.ini [General] PreferredProtocol).
    /// </summary>
    public enum PreferredProtocol
    {
        Http,
        Https
    }

    /// <summary>
    /// Mode of the licence service, kept as a setting of the Settings service.
    /// </summary>
    public enum LicenseServiceMode
    {
        Single,
        Multiple,
        StandAlone
    }
}
