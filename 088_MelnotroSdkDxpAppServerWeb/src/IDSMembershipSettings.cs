namespace DXPServerSDK.Web
{
    /// <summary>
    /// Where the IDS membership provider finds the identity service; each UI sets it in Application_Start.
    /// </summary>
    public static class IDSMembershipSettings
    {
        public static string IDSServiceUrl { get; set; }
    }
}
