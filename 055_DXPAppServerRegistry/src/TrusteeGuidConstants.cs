using System;

/// <summary>
/// Holds the GUID string of the public trustee, with an obsolete alias.
/// </summary>
static class TrusteeGuidConstants
{
    public const string Public = "044927FF-D489-11E1-A429-385E32E0CE67";

    [Obsolete("Use constant without c prefix")]
    public const string cPublic = Public;
}
