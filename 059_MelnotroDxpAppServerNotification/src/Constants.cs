/*
 * Shares one parameter name string, melnotro.project.guid, as a compile-time constant.
 */
namespace Melnotro.DxpAppServer.NotificationsCommon
{
    public class Constants
    {
        public const string ManagedProjectGuidRevisionParam = "melnotro.project.guid";
    }
}
