using System;
using Melnotro.DxpAppServer.NotificationPlugins.LicensesPlugin.Data;
using Melnotro.Sdk.DxpAppServer;

namespace Melnotro.DxpAppServer.NotificationPlugins.LicensesPlugin.Classes.Parser
{
    /// <summary>
    /// Manages message parsing.
    /// </summary>
    class MessageParser
    {
        /// <summary>
        /// Interface to the IDS
        /// </summary>
        public IDSClient IdsClient { get; set; }

        /// <summary>
        /// Constructor of the message parser.
        /// </summary>
        /// <param name="idsClient">The IDS client instance.</param>
        public MessageParser(IDSClient idsClient)
        {
            // The client is kept and handed to the strategy on each GetNotificationParams call; it
            // is not passed to SendNotifications.
            IdsClient = idsClient;
        }

        /// <summary>
        /// Define message parsing strategy (see Strategy pattern)
        /// </summary>
        /// <param name="parsingStrategy">Strategy object.</param>
        public void SetStrategy(IParsingStrategy parsingStrategy)
        {
            // Must be called before GetNotificationParams or SendNotifications, since both
            // delegate to this strategy without a null check. Calling it again replaces the
            // strategy for all later calls on this parser.
            ParsingStrategy = parsingStrategy;
        }

        /// <summary>
        /// Gets the notification params of a message.
        /// </summary>
        /// <param name="contentJson">Message JSON.</param>
        /// <param name="spaceGuid">Space guid</param>
        /// <returns>Params of the notification.</returns>
        public NotificationParams GetNotificationParams(object contentJson, string spaceGuid)
        {
            // The content is cast to dynamic, so the strategy overload and member access are
            // resolved at run time; a payload missing an expected member fails here rather than at
            // compile time. If SetStrategy was never called, ParsingStrategy is null and this call
            // throws.
            return ParsingStrategy.GetNotificationParams(IdsClient, (dynamic)contentJson, spaceGuid);
        }

        /// <summary>
        /// Sends the notifications of a message.
        /// </summary>
        /// <param name="context">Database context.</param>
        /// <param name="messageGuid">Message guid.</param>
        /// <param name="notifParams">Params of the notification.</param>
        public void SendNotifications(DataContext context, string messageGuid, NotificationParams notifParams)
        {
            // Uses the same strategy as GetNotificationParams, so the params passed in should come
            // from that call on this parser so that their shape matches.
            ParsingStrategy.SendNotifications(context, messageGuid, notifParams);
        }

        /// <summary>
        /// Parsing strategy
        /// </summary>
        protected IParsingStrategy ParsingStrategy { get; set; }
    }

    /// <summary>
    /// Params of the notification.
    /// </summary>
    public class NotificationParams
    {
        /// <summary>
        /// Message space guid.
        /// </summary>
        public string SpaceGuid { get; set; }

        /// <summary>
        /// Object guid.
        /// </summary>
        public string ObjectGuid { get; set; }

        /// <summary>
        /// Name of object.
        /// </summary>
        public string ObjectName { get; set; }

        /// <summary>
        /// Object URL.
        /// </summary>
        public string ObjectUrl { get; set; }

        /// <summary>
        /// Author guid.
        /// </summary>
        public string AuthorGuid { get; set; }

        /// <summary>
        /// Creation date.
        /// </summary>
        public DateTime CreatedAt { get; set; }

        /// <summary>
        /// User name.
        /// </summary>
        public string AuthorUserName { get; set; }

        /// <summary>
        /// First name.
        /// </summary>
        public string AuthorFirstName { get; set; }

        /// <summary>
        /// Last name.
        /// </summary>
        public string AuthorLastName { get; set; }

        /// <summary>
        /// Text message.
        /// </summary>
        public string MessageText { get; set; }

        /// <summary>
        /// Event kind.
        /// </summary>
        public int EventKind { get; set; }

        /// <summary>
        /// Guid of license user grouping.
        /// </summary>
        public string AssignmentGuid { get; set; }

        /// <summary>
        /// License hrid.
        /// </summary>
        public string LicenseHrid { get; set; }

        /// <summary>
        /// Group hrid.
        /// </summary>
        public string GroupHrid { get; set; }

        /// <summary>
        /// User name.
        /// </summary>
        public string UserFullName { get; set; }

        /// <summary>
        /// Message receiver guid.
        /// </summary>
        public string ReceiverGuid { get; set; }
    }
}
