using System;

/// <summary>
/// Numbers the licensing modes as ints; Public is 0, the default of int, so an unassigned mode
/// field reads as Public.
/// </summary>
static class ProductLicensingModeConstants
{
    public const int Public = 0;
    public const int SubscriptionRequired = 1;
    public const int UseLicenses = 2;

    [Obsolete("Use constant without c prefix")]
    public const int cPublic = Public;
    [Obsolete("Use constant without c prefix")]
    public const int cSubscriptionRequired = SubscriptionRequired;
    [Obsolete("Use constant without c prefix")]
    public const int cUseLicenses = UseLicenses;
}
