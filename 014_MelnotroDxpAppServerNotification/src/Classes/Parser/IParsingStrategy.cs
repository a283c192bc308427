/*
 * Contract for a strategy that turns a license event's JSON content into notification parameters,
 * then sends notifications for a stored message.
 */
using Melnotro.DxpAppServer.NotificationPlugins.LicensesPlugin.Data;
using Melnotro.Sdk.DxpAppServer;

namespace Melnotro.DxpAppServer.NotificationPlugins.LicensesPlugin.Classes.Parser
{
    interface IParsingStrategy
    {
        /// <summary>
        /// Builds the parameters from the deserialized event content; the plugin passes an empty
        /// space GUID.
        /// </summary>
        NotificationParams GetNotificationParams(IDSClient idsClient, dynamic contentJson, string spaceGuid);

        void SendNotifications(DataContext context, string messageGuid, NotificationParams notifParams);
    }
}
