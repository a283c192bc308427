using System;

/// <summary>
/// Gives the two visibility values as lowercase strings; an ordinal comparison would not match
/// "Public" or "PRIVATE".
/// </summary>
static class ProductVisibilityConstants
{
    public const string Private = "private";
    public const string Public = "public";

    [Obsolete("Use constant without c prefix")]
    public const string cPrivate = Private;
    [Obsolete("Use constant without c prefix")]
    public const string cPublic = Public;
}
