/*
 * License event kinds, matched by name against the EventType field of an event's JSON.
 */
namespace Melnotro.DxpAppServer.NotificationPlugins.LicensesPlugin.Classes.Parser
{
    public enum LicenseEventType
    {
        AssignmentAlmostFull,
        LeaseRejectedNoSeats
    }
}
