using System;

/// <summary>
/// Gives the published and not published version states as lowercase strings; the second contains a
/// space.
/// </summary>
static class VersionStatusConstants
{
    public const string Published = "published";
    public const string NotPublished = "not published";

    [Obsolete("Use constant without c prefix")]
    public const string cPublished = Published;
    [Obsolete("Use constant without c prefix")]
    public const string cNotPublished = NotPublished;
}
