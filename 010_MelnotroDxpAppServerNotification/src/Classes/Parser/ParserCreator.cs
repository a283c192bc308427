/*
 * Maps an event type to the parsing strategy that handles it. Project create, update, delete and
 * model events go to the project-service parser, access-right changes go to the ACL parser, and
 * any other type throws.
 */
using Melnotro.DxpAppServer.NotificationsCommon;
using System;
namespace Melnotro.DxpAppServer.NotificationPlugins.ProjectsPlugin.Classes.Parser
{
	internal class ParserCreator
	{
		public static IParsingStrategy Create(EventTypeCommon eventType)
		{
			dynamic strategy;

			switch (eventType)
			{
				case EventTypeCommon.ProjectUpdate:
				case EventTypeCommon.ProjectCreate:
				case EventTypeCommon.ProjectDelete:
				case EventTypeCommon.ProjectModelCreated:
				strategy = new ProjectServiceParser();
				break;

				case EventTypeCommon.ProjectAccessRightsAdd:
				case EventTypeCommon.ProjectAccessRightsRemove:
				strategy = new AclParser();
				break;

				// An unmapped event type fails here instead of returning a null strategy that
				// MessageParser would only dereference later.
				default:
				throw new Exception(string.Format("Error creating MessageParser: undefined eventType = {0}", eventType));
			}

            return strategy;
		}
	}
}
