using Melnotro.DxpAppServer.NotificationPlugins.VaultEventsPlugin.Models;
using Melnotro.Sdk.DxpAppServer;

namespace Melnotro.DxpAppServer.NotificationPlugins.VaultEventsPlugin.Classes.Parser
{
    /// <summary>
    /// Provides a strategy for parsing raw message data.
    /// </summary>
    public interface IParsingStrategy
    {
        /// <summary>
        /// Gets notification parameters for a notification processing.
        /// </summary>
        /// <param name="repository">The repository.</param>
        /// <param name="idsClient">The IDS client.</param>
        /// <param name="contentJson">The message content JSON.</param>
        /// <param name="pluginParameters">The plugin parameters.</param>
        /// <param name="message">The error message.</param>
        /// <returns>The notification parameters.</returns>
        NotificationParams GetNotificationParams(IRepository repository, IDSClient idsClient, object contentJson, IPluginParameters pluginParameters, out string message);

        /// <summary>
        /// Sends notifications.
        /// </summary>
        /// <param name="context">The data context.</param>
        /// <param name="messageGuid">The message GUID.</param>
        /// <param name="objectGuid">The object GUID.</param>
        /// <param name="parentObjectGuid">The parent object GUID.</param>
        void SendNotifications(Data.DataContext context, string messageGuid, string objectGuid, string parentObjectGuid);
    }
}
