/*
 * Hands notification parsing and sending to a swappable parsing strategy, along with the
 * repository and IDSClient given at construction. SetStrategy must run before either delegating
 * method, because the strategy starts unset. The repository and client are read on each call, so
 * reassigning IdsClient affects later parses.
 */
using Melnotro.Sdk.DxpAppServer;
using Melnotro.DxpAppServer.NotificationPlugins.VaultEventsPlugin.Models;
using Melnotro.DxpAppServer.NotificationPlugins.VaultEventsPlugin.Data;

namespace Melnotro.DxpAppServer.NotificationPlugins.VaultEventsPlugin.Classes.Parser
{
    public class MessageParser
    {
        public MessageParser(IRepository repository, IDSClient idsClient)
        {
            Repository = repository;
            IdsClient = idsClient;
        }

        protected IRepository Repository
        {
            get;
            set;
        }

        public IDSClient IdsClient
        {
            get;
            set;
        }

        protected IParsingStrategy ParsingStrategy
        {
            get;
            set;
        }

        /// <summary>
        /// Replaces any earlier strategy, and both delegating methods use the new one from then on.
        /// </summary>
        public void SetStrategy(IParsingStrategy parsingStrategy)
        {
            ParsingStrategy = parsingStrategy;
        }

        /// <summary>
        /// The strategy sets message through its out parameter, and this method passes it back to
        /// the caller.
        /// </summary>
        public NotificationParams GetNotificationParams(dynamic contentJson, IPluginParameters pluginParameters, out string message)
        {
            return ParsingStrategy.GetNotificationParams(Repository, IdsClient, contentJson, pluginParameters, out message);
        }

        public void SendNotifications(DataContext context, string messageGuid, string objectGuid, string parentObjectGuid)
        {
            ParsingStrategy.SendNotifications(context, messageGuid, objectGuid, parentObjectGuid);
        }
    }
}
