/*
 * Packs a version string into one Int64 by weighting its four parts with fixed multipliers, and
 * unpacks it by division and remainder in the same order.
 */
using System;

internal static class VersionHelper
{
    public static string VersionToString(Int64 value)
    {
        int major = (int)(value / 281474976710655);
        value %= 281474976710655;
        int minor = (int)(value / 4294967295);
        value %= 4294967295;
        int build = (int)(value / 65535);
        int revision = (int)(value % 65535);

        Version version = new Version(major, minor, build, revision);

        return version.ToString();
    }

    public static Int64 VersionToInt64(string value)
    {
        Version version = new Version(value);

        // Math.Max turns the -1 that Version reports for an omitted build or revision into zero.
        Int64 converted = ((Int64)version.Major * (Int64)281474976710655) + ((Int64)version.Minor * (Int64)4294967295) + ((Int64)Math.Max(0, version.Build) * (Int64)65535) + (Int64)Math.Max(0, version.Revision);
        return converted;
    }
}
