/*
 * Turns an event's JSON content into notification parameters and sends notifications by handing
 * both steps to a parsing strategy. ParserCreator picks the strategy from an event name, and
 * SetStrategy installs it on MessageParser. The parser's two public methods then forward to it,
 * with NotificationParams carrying the parsed values between them.
 */
using System;
using System.Collections.Generic;
using Melnotro.Sdk.DxpAppServer.TasksServiceProxy;
using Newtonsoft.Json.Linq;
using Melnotro.DxpAppServer.NotificationPlugins.TasksPlugin.Data;
using System.Xml.Serialization;

namespace Melnotro.DxpAppServer.NotificationPlugins.TasksPlugin.Classes.Parser
{
    public class MessageParser
    {
        /// <summary>
        /// Stays null until SetStrategy is called, and both forwarding methods dereference it, so
        /// calling them first fails.
        /// </summary>
        protected IParsingStrategy ParsingStrategy { get; set; }

        public void SetStrategy(IParsingStrategy parsingStrategy)
        {
            this.ParsingStrategy = parsingStrategy;
        }

        public NotificationParams GetNotificationParams(dynamic contentJson, string spaceGuid)
        {
            // Because contentJson is dynamic, this call is bound at run time and its result is
            // converted to NotificationParams on return.
            dynamic notif = this.ParsingStrategy.GetNotificationParams(contentJson, spaceGuid);

            return notif;
        }

        public void SendNotifications(DataContext context, string messageGuid, NotificationParams notifParams)
        {
            this.ParsingStrategy.SendNotifications(context, messageGuid, notifParams);
        }

    }
    public class NotificationParams
    {
        public string TaskGuid { get; set; }
        public string TaskHrid { get; set; }
        public string ObjectGuid { get; set; }
        public DateTime CreatedAt { get; set; }
        public string AuthorGuid { get; set; }
        public string AuthorUserName { get; set; }
        public string MessageText { get; set; }
        public int EventKind { get; set; }
        public string AssigneeUserGuids { get; set; }
        public string AssigneeRoleGuids { get; set; }
        public List<TaskStreamItemChange> Changes { get; set; }

        public Dictionary<string, string> AdditionalFields { get; set; }
    }
    class ParserCreator
    {
        /// <summary>
        /// Five lifecycle-request events share one parser, and two part-request events share
        /// another. Any other name, including null, returns null.
        /// </summary>
        public static IParsingStrategy Create(string eventName)
        {
            switch (eventName)
            {
                case "LifecycleRequestCreate":
                case "LifecycleRequestAssigneeChange":
                case "LifecycleRequestComplete":
                case "LifecycleRequestReject":
                case "LifecycleRequestCancel":
                    return new LifecycleRequestsParser();
                case "PartRequestCreate":
                case "PartRequestUpdate":
                    return new PartRequestsParser();
                default:
                    return null;
            }
        }
    }
    
}
