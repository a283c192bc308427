/*
 * Enumerations shared by the projects service: access levels as bit flags, trustee and principal
 * kinds, project visibility, item states and owner scope.
 */
namespace Melnotro.DxpAppServer.ProjectsService.Classes
{
    public enum AccessLevel
    {
        Read = 1,
        Update = 2,
        Create = 4,
        Delete = 8,
        /// <summary>
        /// 15 is 1|2|4|8, so Full sets the bit of every other level.
        /// </summary>
        Full = 15
    }

    public enum PJS_TrusteeType
    {
        ttAll = 0,
        ttUser = 1,
        ttGroup = 2,
        ttOrganisation = 3
    }

    /// <summary>
    /// An ACL entry's TRUSTEETYPE as the VCS permissions read it (the values of PJS_TrusteeType).
    /// </summary>
    public enum SecurityPrincipalType
    {
        /// <summary>
        /// Same numbers 0 to 3 as PJS_TrusteeType, so a value can be cast between the two.
        /// </summary>
        Public = 0,
        User = 1,
        Group = 2,
        Organization = 3
    }

    internal enum ProjectAccessType
    {
        Public = 0,
        Private = 1
    }

    public enum ProjectAccessTypeExt
    {
        /// <summary>
        /// -1 lies outside ProjectAccessType's values and marks a search that takes both kinds.
        /// </summary>
        All = -1,
        Public = 0,
        Private = 1
    }

    public enum ProjectItemStates
    {
        New = 0,
        Committed = 1
    }

    public enum ProjectOwnerType
    {
        Any = 0,
        My = 1
    }
}
