/*
 * Exposes the owner account's fixed display name and identifier as read-only static properties.
 */
namespace Melnotro.DxpAppServer.LicenseManagerUI.Common
{
    public static class AccountHelper
    {
        public static string OwnerAccuntName
        {
            get { return "Melnotro Group"; }
        }

        public static string OwnerAccuntGuid
        {
            get { return "639FDAE2-AD32-4BD1-AD14-55C9A6F75617"; }
        }
    }
}
