/*
 * Holds the shared name of the IgnoreOldBrowser cookie.
 */
namespace Melnotro.DxpAppServer.Shell.Classes
{
    public class ShellConstants
    {
        public const string IgnoreOldBrowserCookieName = "IgnoreOldBrowser";
    }
}
