/*
 * Holds a repository, an IDS client and a swappable parsing strategy, and hands notification
 * content to that strategy together with the repository and client. Callers must call SetStrategy
 * before GetNotificationParams.
 */
using Melnotro.Sdk.DxpAppServer;

namespace Melnotro.DxpAppServer.NotificationPlugins.VcsPlugin.Classes.Parser
{
    public class MessageParser
    {
        public MessageParser(Models.IRepository repository, IDSClient idsClient)
        {
            Repository = repository;
            IdsClient = idsClient;
        }

        /// <summary>
        /// Sets strategy of parsing
        /// </summary>
        public void SetStrategy(IParsingStrategy parsingStrategy)
        {
            ParsingStrategy = parsingStrategy;
        }

        /// <summary>
        /// Get event parameters
        /// </summary>
        public NotificationParams GetNotificationParams(dynamic contentJson, string spaceGuid, string domain)
        {
            // Throws a NullReferenceException if SetStrategy was never called, because
            // ParsingStrategy starts out null. A null result from the strategy is returned as is.
            return ParsingStrategy.GetNotificationParams(Repository, IdsClient, contentJson, spaceGuid);
        }

        #region Properties

        /// <summary>
        /// Repository object
        /// </summary>
        protected Models.IRepository Repository
        {
            get;
            set;
        }
        
        /// <summary>
        /// IdsClient object
        /// </summary>
        public IDSClient IdsClient
        {
            get;
            set;
        }

        /// <summary>
        /// Strategy of parsing
        /// </summary>
        protected IParsingStrategy ParsingStrategy
        {
            get;
            set;
        }

        #endregion
    }
}
