/*
 * Declares a two-step contract: build notification parameters from dynamic JSON content and a
 * space identifier, then send notifications using those parameters.
 */
using Melnotro.DxpAppServer.NotificationPlugins.TasksPlugin.Data;

namespace Melnotro.DxpAppServer.NotificationPlugins.TasksPlugin.Classes.Parser
{
    public interface IParsingStrategy
    {
        NotificationParams GetNotificationParams(dynamic contentJson, string spaceGuid);
        void SendNotifications(DataContext context, string messageGuid, NotificationParams notifParams);
    }
}
