namespace UserManagement.Classes.API
{
    /// <summary>
    /// The state of one feature in one bundle on the licensing page (LicensingController sends it as an int).
    /// </summary>
    public enum FeatureStatus
    {
        NotEnabled = 0,
        NotInstalled = 1,
        LicenseInstalled = 2
    }
}
