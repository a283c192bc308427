/*
 * Names the designer product and its GUID string as compile-time constants, with obsolete
 * c-prefixed aliases that resolve to the same values.
 */
using System;

public static class AppRegistryProducts
{
    public const string MelnotroDesignerName = "Melnotro Designer";
    public const string MelnotroDesignerGuid = "6AB55CE0-DDBE-4A45-BF24-52BE316C5ECE";

    [Obsolete("Use constant without c prefix")]
    public const string cMelnotroDesignerName = MelnotroDesignerName;
    [Obsolete("Use constant without c prefix")]
    public const string cMelnotroDesignerGuid = MelnotroDesignerGuid;
}
