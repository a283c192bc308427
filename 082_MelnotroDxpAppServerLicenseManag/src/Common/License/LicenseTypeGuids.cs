/*
 * Names three licence type identifiers as GUID string constants; being const, they are compiled
 * into each caller, so changing one means rebuilding callers.
 */
namespace Melnotro.DxpAppServer.LicenseManagerUI.Common.License
{
    public static class LicenseTypeGuids
    {
        public const string OnDemand = "04CC834D-AB33-45BA-8C47-8EBD353BBA87";
        public const string Standalone = "C46625F7-5F4B-4233-B050-FD5FE4C47C42";
        public const string PrivateServer = "D60B7EC7-4CFC-43FF-8F14-BD7F1E88024F";
    }
}
