/*
 * Shared string constants, grouped into nested static classes: names of default user groups and a
 * trustee GUID kept as text.
 */
namespace Melnotro.Sdk.DxpAppServer.Common
{
    public static class Constants
    {
        public static class DefaultGroups
        {
            #region Fields

            /// <summary>
            /// These are const, so their values are copied into calling assemblies at compile time;
            /// changing one requires recompiling those callers.
            /// </summary>
            public const string GroupNameGroupAdministrators = "Group Administrators";
            public const string GroupNameAdministrators = "Administrators";
            public const string GroupNameAllAccountMembers = "All Account Members";
            public const string GroupNameAllUsers = "All Users";

            #endregion Fields
        }

        public static class TrusteeGuidConstants
        {
            public const string CPublic = "044927FF-D489-11E1-A429-385E32E0CE67";
        }
    }
}
