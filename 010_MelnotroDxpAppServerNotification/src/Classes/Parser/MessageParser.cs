/*
 * Wraps a swappable parsing strategy together with the client that strategy needs. The strategy
 * set through SetStrategy turns a message's JSON content into NotificationParams, using the stored
 * client. It then sends notifications built from those parameters. SetStrategy has to run before
 * either call, because the strategy property starts out null.
 */
using System.Collections.Generic;
using System;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.DxpAppServer.NotificationPlugins.ProjectsPlugin.Data;

namespace Melnotro.DxpAppServer.NotificationPlugins.ProjectsPlugin.Classes.Parser
{
	internal class MessageParser
	{
		public IDSClient IdsClient { get; set; }

		public MessageParser(IDSClient idsClient)
		{
			IdsClient = idsClient;
		}

		public void SetStrategy(IParsingStrategy parsingStrategy)
		{
			ParsingStrategy = parsingStrategy;
		}

		public NotificationParams GetNotificationParams(dynamic contentJson, string spaceGuid)
		{
            // The strategy's result is held as dynamic, so its conversion to NotificationParams
            // happens at run time on return and throws if the strategy yields any other type.
            dynamic notifParams = ParsingStrategy.GetNotificationParams(IdsClient, contentJson, spaceGuid);

            return notifParams;
		}

		public void SendNotifications(DataContext context, string messageGuid, NotificationParams notifParams)
		{
			ParsingStrategy.SendNotifications(context, messageGuid, notifParams);
		}

		protected IParsingStrategy ParsingStrategy { get; set; }
	}

    /// <summary>
    /// Carries what one notification needs: the object and its link, the author and creation time,
    /// the project, the recipients by user and by role, and ACL data.
    /// </summary>
    public class NotificationParams
    {
        public string SpaceGuid { get; set; }
        public string ObjectGuid { get; set; }
        public string ObjectName { get; set; }
        public string ObjectUrl { get; set; }
        public string AuthorGuid { get; set; }
        public DateTime CreatedAt { get; set; }
        public string AuthorUserName { get; set; }
        public string AuthorFirstName { get; set; }
        public string AuthorLastName { get; set; }
        public string MessageText { get; set; }
        public int EventKind { get; set; }
        public string SourceProjectGuid { get; set; }
        public string ProjectGuid { get; set; }
        public string ProjectHrid { get; set; }
        public List<string> SendToUserGuids { get; set; }
        public List<string> SendToRoleGuids { get; set; }
        public string AclData { get; set; }
    }
}
