/*
 * Polls a PELLELIX event listener on a timer and turns project events into stored messages with
 * notifications. Initialize registers the channel and listener and starts the periodic run, and
 * Shutdown cancels and awaits it. Each run reads pending events, drops those older than 15 days,
 * maps the event type to a common type that picks the parsing strategy, then saves the message and
 * the strategy's notifications in one transaction. Every event read in a run is marked processed
 * at its end.
 */
using Melnotro.DxpAppServer.NotificationPlugins.ProjectsPlugin.Classes.Parser;
using Melnotro.DxpAppServer.NotificationsCommon;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.PELLELIXServiceProxy;
using Melnotro.Sdk.DxpAppServer.Projects;
using Newtonsoft.Json;
using Melnotro.NetConfiguration.Classes;
using System;
using System.Collections.Generic;
using System.Data.Entity.Validation;
using System.Linq;
using System.Threading.Tasks;
using System.Transactions;
using Melnotro.DxpAppServer.NotificationPlugins.ProjectsPlugin.Data;
using Melnotro.DxpAppServer.NotificationsCommon.Data;

namespace Melnotro.DxpAppServer.NotificationPlugins.ProjectsPlugin
{
    public class ProjectsPlugin : NotificationPlugin
    {
        private const String ObjectKind = "59DDB15E-221A-11E4-8393-12313D23ED0D";
        /// <summary>
        /// Registered as a channel in Initialize; the listener below subscribes to it.
        /// </summary>
        private const String ChannelName = "ProjectsChannel";
        /// <summary>
        /// Listener name used both to register the subscription and to read and acknowledge events
        /// in each run.
        /// </summary>
        private const String ListenerName = "NotifProjectsPluginListener";
        /// <summary>
        /// Both stay null if Initialize throws before creating them, which is why Shutdown uses
        /// null-conditional calls.
        /// </summary>
        private System.Threading.CancellationTokenSource cancellationTokenSource;
        private Task readEventsTask;

        public ProjectsPlugin(IPluginParameters pluginParameters)
            : base(pluginParameters)
        {
            NLogHelper.ConfigurateLogger("NotificationsService/Plugins/ProjectsPlugin");
        }

        /// <summary>
        /// Returning null gives this MarshalByRefObject an unlimited lease, so remote references to
        /// it do not expire through inactivity.
        /// </summary>
        public override object InitializeLifetimeService()
        {
            return null;
        }

        public override string Name
        {
            get { return GetType().Name; }
        }

        public override void Initialize()
        {
            NLogHelper.Trace("Initialize...");
            try
            {
                // The client is kept in the inherited property and reused by every periodic run,
                // which sets its session id again before reading.
                PellelixClient = new PELLELIXClient(AppsServerConfigWrapper.Instance.PellelixServiceUrl);
                PellelixClient.SessionID = SessionValidator.GetSessionId();

                // The listener is created subscribed to this channel, so the channel is registered
                // first.
                PellelixClient.RegisterEventChannel(ChannelName);
                PellelixClient.RegisterEventListener(ListenerName, new List<string>() { ChannelName });

                // Shutdown cancels the token source. The runs do not overlap: a run reads again the events the one
                // before it has not yet marked processed.
                cancellationTokenSource = new System.Threading.CancellationTokenSource();
                readEventsTask = PeriodicTaskFactory.Start(ReadEventsAction, SmtpConfiguration.Instance.CheckNotificationsIntervalInMs, 0, synchronous: true, periodicTaskCreationOptions: TaskCreationOptions.None, cancelToken: cancellationTokenSource.Token);

                NLogHelper.Trace("Initialized");
            }
            catch (Exception ex)
            {
                NLogHelper.Error("Initialize error: {0}", NLogHelper.GetExceptionDetails(ex));
                throw;
            }
        }

        public override void Shutdown()
        {
            NLogHelper.Trace("Shutdown...");
            // Stops the periodic read and waits for a run under way: the host unloads this domain next, and a domain
            // unloaded in the middle of a call to PELLELIX never finishes unloading (under Mono).
            cancellationTokenSource?.Cancel();
            // Wait throws AggregateException when the task ends canceled or faulted; that is
            // expected here and ignored.
            try { readEventsTask?.Wait(); } catch (AggregateException) { }
        }

        /// <summary>
        /// One periodic run: a context and parser for the run, one read of pending events, then
        /// each event handled separately so one failure does not stop the rest.
        /// </summary>
        private void ReadEventsAction()
        {
            try
            {
                NLogHelper.Trace("listener started");
          
                using (var context = GetDataContext())
                {
                    var parser = new MessageParser(new IDSClient(AppsServerConfigWrapper.Instance.IndetityServiceUrl) { SessionID = SessionValidator.GetSessionId() });
                    PellelixClient.SessionID = SessionValidator.GetSessionId();
                    PELLELIXQueueMessageList messageEvents = PellelixClient.ReadEvents(100, ListenerName, string.Empty, "PELLELIX", Environment.MachineName);

                    try
                    {
                        foreach (PELLELIXQueueMessage m in messageEvents)
                        {
                            try
                            {
                                // Skipped events get no message row but are still acknowledged by
                                // the finally block; one sent 16 days ago has SentTime plus 15
                                // days one day in the past.
                                if (m.SentTime.AddDays(15) < DateTime.UtcNow)
                                {
                                    NLogHelper.Trace("message expired and will marked as processed: EventGuid='{0}', Content='{1}'", m.ID, m.Content);
                                    continue;
                                }

                                NLogHelper.Trace("parsing message: " + m.ID);
                                dynamic jsonContent = JsonConvert.DeserializeObject(m.Content);
                                // EventType's string value is parsed as a ProjectEventType name;
                                // an unknown value throws, is logged by the per-message catch and
                                // is then acknowledged.
                                var projectEventType = Enum.Parse(typeof(ProjectEventType), jsonContent.EventType.Value.ToString());

                                EventTypeCommon eventType = GetCommonEventType(projectEventType);

                                // The parser is shared by all events of the run, so the strategy
                                // must be set for each event before its parameters are read.
                                parser.SetStrategy(ParserCreator.Create(eventType));
                                NotificationParams notificationParams = parser.GetNotificationParams(jsonContent, string.Empty);

                                // A null result skips the event without a message row; it is still
                                // acknowledged in the finally block.
                                if (notificationParams == null)
                                {
                                    NLogHelper.Trace("message: {0} skipped, notificationParams = null", m.ID);
                                    continue;
                                }

                                NLogHelper.Trace("processing message: EventGuid='{0}', ObjectGuid='{1}'", m.ID, notificationParams.ObjectGuid);

                                // The message row and the notifications written by the strategy
                                // commit together; leaving the scope without Complete rolls back
                                // both saves.
                                using (var ts = new TransactionScope())
                                {
                                    // ObjectGuid is filled from ProjectGuid, while the log lines
                                    // show notificationParams.ObjectGuid; the text is stored as
                                    // UTF-8 bytes.
                                    var newMessage = new TblMessages
                                    {
                                        Guid = Guid.NewGuid().ToString().ToUpper(),
                                        CreatedByGuid = notificationParams.AuthorGuid,
                                        EventSourceId = eventType.GetGuid(),
                                        ObjectGuid = notificationParams.ProjectGuid,
                                        CreatedAt = notificationParams.CreatedAt,
                                        Text = System.Text.Encoding.UTF8.GetBytes(notificationParams.MessageText)
                                    };

                                    try
                                    {
                                        // The first save writes the message row, so it exists
                                        // under its Guid before the strategy adds notifications
                                        // given that Guid.
                                        context.Messages.Add(newMessage);
                                        context.SaveChanges();
                                    }
                                    catch (Exception)
                                    {
                                        // If the first save fails, the new entity is removed from
                                        // the context when no row with its Guid is found. The
                                        // exception is then rethrown and handled by the
                                        // per-message catch.
                                        var message = context.Messages.FirstOrDefault(m1 => m1.Guid == newMessage.Guid);
                                        // The context lasts for the whole run, so an entity left
                                        // in Added state would be inserted again by the next
                                        // event's SaveChanges.
                                        if (message == null)
                                        {
                                            context.Messages.Remove(newMessage);
                                        }
                                        throw;
                                    }

                                    parser.SendNotifications(context, newMessage.Guid, notificationParams);

                                    // Saves what SendNotifications added to the context; Complete
                                    // is reached only if both saves succeed.
                                    context.SaveChanges();
                                    ts.Complete();
                                }
                                NLogHelper.Trace("processed message: EventGuid='{0}', ObjectGuid='{1}'", m.ID, notificationParams.ObjectGuid);
                            }
                            catch (DbEntityValidationException valEx)
                            {
                                // Validation errors are wrapped for logging; as with any other
                                // error the event is not retried, since the finally block
                                // acknowledges it.
                                NLogHelper.Error("processing message EventGuid='{0}' error: {1}", m.ID, new FormattedDbEntityValidationException(valEx));
                                /*do not throw, read next message*/
                            }
                            catch (Exception ex1)
                            {
                                NLogHelper.Error("processing message EventGuid='{0}' error: {1}", m.ID, ex1);
                                /*do not throw, read next message*/
                            }
                        }
                    }
                    finally
                    {
                        // Every event read in this run is acknowledged, including expired, skipped
                        // and failed ones; if ReadEvents itself throws, nothing is acknowledged.
                        if (messageEvents.Any())
                        {
                            PellelixClient.ProcessEvents(messageEvents.Select(m => m.ID).ToList());
                        }
                    }
                }

                NLogHelper.Trace("listener stopped");
            }
            catch (Exception e)
            {
                // Errors from reading, acknowledging or creating the context end the run here and
                // are only logged.
                NLogHelper.Error(e);
            }
        }

        /// <summary>
        /// Yields the common type that selects both the parsing strategy and the message's
        /// EventSourceId; Fork maps to ProjectModelCreated, and any value without a case throws.
        /// </summary>
        private EventTypeCommon GetCommonEventType(ProjectEventType projectEventType)
        {
            switch (projectEventType)
            {
                case ProjectEventType.Create:
                    return EventTypeCommon.ProjectCreate;
                case ProjectEventType.Update:
                    return EventTypeCommon.ProjectUpdate;
                case ProjectEventType.Delete:
                    return EventTypeCommon.ProjectDelete;
                case ProjectEventType.Comment:
                    return EventTypeCommon.ProjectComments;
                case ProjectEventType.Fork:
                    return EventTypeCommon.ProjectModelCreated;
                case ProjectEventType.AccessRightsGranted:
                    return EventTypeCommon.ProjectAccessRightsAdd;
                case ProjectEventType.AccessRightsRemoved:
                    return EventTypeCommon.ProjectAccessRightsRemove;
                default:
                    throw new Exception(string.Format("Undefined ProjectEventType = {0}", projectEventType));
            }
        }

        /// <summary>
        /// The caller owns and disposes the returned context, as the using block in
        /// ReadEventsAction does.
        /// </summary>
        private DataContext GetDataContext()
        {
            return NotificationsCommonUtils.GetDataContext<DataContext>();
        }
    }
}
