/*
 * Holds the category GUID string for updates, plus an obsolete alias for it.
 */
using System;

public static class AppRegistryCategories
{
    public const string MelnotroUpdates = "F49AE1B2-2405-11E3-A4F8-12313D23EDD3";

    [Obsolete("Use constant without c prefix")]
    public const string cMelnotroUpdates = MelnotroUpdates;
}
