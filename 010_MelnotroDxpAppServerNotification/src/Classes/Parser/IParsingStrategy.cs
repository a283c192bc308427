/*
 * Contract of a per-event-type parsing strategy: build notification parameters from an event's
 * JSON, then record notifications for a saved message.
 */
using Melnotro.DxpAppServer.NotificationPlugins.ProjectsPlugin.Data;
using Melnotro.Sdk.DxpAppServer;

namespace Melnotro.DxpAppServer.NotificationPlugins.ProjectsPlugin.Classes.Parser
{
    interface IParsingStrategy
    {
        NotificationParams GetNotificationParams(IDSClient idsClient, dynamic contentJson, string spaceGuid);
        void SendNotifications(DataContext context, string messageGuid, NotificationParams notifParams);
    } 
}
