namespace Melnotro.DxpAppServer.PlmSync.Classes
{
    /// <summary>
    /// Constants class
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// Keys used to read the PLM sign-in settings from the settings service; all three must be
        /// non-empty before a sync run goes ahead.
        /// </summary>
        public const string SettingSysUserName = "EPDM.WindChill.SysUserName";
        public const string SettingSysUserPassowrd = "EPDM.WindChill.SysPassword";
        public const string SettingSysURL = "EPDM.WindChill.URL";
        /// <summary>
        /// Service Update Cycle Preference
        /// </summary>
        public const string UpdatePeriodParamName = "EPDM.WindChill.Sync.UpdatePeriod";

        /// <summary>
        /// Pellelix service name
        /// </summary>
        public const string AppNamePellelix = "PELLELIX";
        /// <summary>
        /// Plm Sync service name
        /// </summary>
        public const string ServiceNamePlmSync = "PlmSync";
        /// <summary>
        /// Default Update Interval
        /// </summary>
        public const int PlmUpdateDefaultValue = 15000;

        /// <summary>
        /// Component content type guid
        /// </summary>
        public const string ContentTypeGuidComponent = "CB3C11C4-E317-11DF-B822-12313F0024A2";
        /// <summary>
        /// Part type mapping identifier
        /// </summary>
        public const string TypeIdentifierPart = "EPDM.WindChill.Mapping.Part";
        /// <summary>
        /// Part master mapping identifier
        /// </summary>
        public const string TypeIdentifierPartMaster = "EPDM.WindChill.Mapping.PartMaster";
        /// <summary>
        /// Item Guid parameter name
        /// </summary>
        public const string PartParamItemRevisionGUID = "EPDM.WindChill.Mapping.PartParamItemRevisionGUID";
        /// <summary>
        /// Item Id parameter name
        /// </summary>
        public const string PartParamItemRevisionHRID = "EPDM.WindChill.Mapping.PartParamItemRevisionHRID";
        /// <summary>
        /// Folder parameter name
        /// </summary>
        public const string PartParamFolderPath = "EPDM.WindChill.Mapping.PartParamFolderPath";
    }
}
