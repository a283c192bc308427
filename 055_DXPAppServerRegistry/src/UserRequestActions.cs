using System;

/// <summary>
/// Names the install and uninstall actions as lowercase past-tense strings, with obsolete aliases
/// pointing at them.
/// </summary>
static class UserRequestActions
{
    public const string Install = "installed";
    public const string Uninstall = "uninstalled";

    [Obsolete("Use constant without c prefix")]
    public const string cInstall = Install;
    [Obsolete("Use constant without c prefix")]
    public const string cUninstall = Uninstall;
}
