using System;

/// <summary>
/// Lists request status strings, capitalized and spelled exactly as they stand, with obsolete
/// aliases.
/// </summary>
public static class UserRequestStatus
{
    public const string Aquired = "Aquired";
    /// <summary>
    /// Differs from UserRequestActions.Install only in case, so ordinal comparisons keep the two
    /// apart.
    /// </summary>
    public const string Installed = "Installed";
    public const string Rejected = "Rejected";

    [Obsolete("Use constant without c prefix")]
    public const string cAquired = Aquired;
    [Obsolete("Use constant without c prefix")]
    public const string cInstalled = Installed;
    [Obsolete("Use constant without c prefix")]
    public const string cRejected = Rejected;
}
