using Melnotro.DxpAppServer.NotificationsCommon;
using Melnotro.DxpAppServer.NotificationPlugins.LicensesPlugin.Data;

namespace Melnotro.DxpAppServer.NotificationPlugins.LicensesPlugin.Classes.Parser
{
    /// <summary>
    /// To create a parsing object for each type of an event.
    /// </summary>
    class ParserCreator
    {
        /// <summary>
        /// Creating a parser for an event type.
        /// </summary>
        /// <param name="eventType">Type of an event.</param>
        public static IParsingStrategy Create(EventTypeCommon eventType)
        {
            switch (eventType)
            {
                // Both license event types share one parser.
                case EventTypeCommon.LicenseAssignmentAlmostFull:
                case EventTypeCommon.LicenseLeaseRejectedNoSeats:
                    return new LicenseServiceParser();
                // Any other event type, including one added to EventTypeCommon later, throws
                // instead of returning null, so callers never receive a missing parser.
                default:
                    throw new System.Exception(string.Format("Error creating MessageParser: undefined eventType = {0}", eventType));
            }
        }
    }
}
