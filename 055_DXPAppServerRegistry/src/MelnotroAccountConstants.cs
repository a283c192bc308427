using System;

/// <summary>
/// Holds the account GUID string and installation folder name as internal constants, with obsolete
/// aliases; the folder value is a bare name without separators.
/// </summary>
static class MelnotroAccountConstants
{
    public const string MelnotroAccountGuid = "639FDAE2-AD32-4BD1-AD14-55C9A6F75617";
    public const string MelnotroInstallationFolder = "Products";

    [Obsolete("Use constant without c prefix")]
    public const string cMelnotroAccountGuid = MelnotroAccountGuid;
    [Obsolete("Use constant without c prefix")]
    public const string cMelnotroInstallationFolder = MelnotroInstallationFolder;
}
