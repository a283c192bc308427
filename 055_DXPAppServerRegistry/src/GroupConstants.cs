/*
 * Collects group names and one group GUID string as internal constants, since a top-level class
 * with no access modifier is internal to its assembly; the c-prefixed members are obsolete aliases
 * bound to the current names.
 */
using System;

static class GroupConstants
{
    public const string TorbetorAdminGroupName = "Administrators";
    public const string LiveAdminGroupName = "Group Administrators";
    public const string LiveAppRegistryAdminGroupName = "Extensions Managers";
    public const string LiveAppRegistryTestGroupName = "Extensions Testers";
    public const string LiveAppRegistryDevelGroupName = "Product Development";
    /// <summary>
    /// A string, not a Guid, so equality checks against it depend on the casing and format of the
    /// other side.
    /// </summary>
    public const string LiveAppRegistryAdminGroupGUID = "FA723ED3-AC59-481B-B8F0-A06930BAC848";

    /// <summary>
    /// This alias uses a differently cased name, TORBETOR rather than Torbetor, so it is mapped by hand
    /// rather than by dropping the prefix.
    /// </summary>
    [Obsolete("Use constant TorbetorAdminGroupName")]
    public const string cTORBETORAdminGroupName = TorbetorAdminGroupName;

    /// <summary>
    /// Each alias is itself a const, so its value is copied into callers at compile time and
    /// follows the main constant only when they rebuild.
    /// </summary>
    [Obsolete("Use constant without c prefix")]
    public const string cLiveAdminGroupName = LiveAdminGroupName;
    [Obsolete("Use constant without c prefix")]
    public const string cLiveAppRegistryAdminGroupName = LiveAppRegistryAdminGroupName;
    [Obsolete("Use constant without c prefix")]
    public const string cLiveAppRegistryTestGroupName = LiveAppRegistryTestGroupName;
    [Obsolete("Use constant without c prefix")]
    public const string cLiveAppRegistryDevelGroupName = LiveAppRegistryDevelGroupName;
    [Obsolete("Use constant without c prefix")]
    public const string cLiveAppRegistryAdminGroupGUID = LiveAppRegistryAdminGroupGUID;
}
