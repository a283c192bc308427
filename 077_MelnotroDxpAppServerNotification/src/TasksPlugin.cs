/*
 * Polls an event service for task events and turns each supported event into a stored message and
 * user notifications. Initialize creates the client, registers the channel and listener, and
 * starts a periodic task running ReadEventsAction; Shutdown cancels that task and waits for it.
 * Each run reads up to 100 events and skips events older than 15 days or with no matching parser
 * strategy. It saves one message and its notifications per event in a transaction. A failing event
 * is logged without stopping the rest, and every event read is acknowledged afterwards, whether it
 * succeeded or not.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Validation;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Transactions;
using Melnotro.DxpAppServer.NotificationPlugins.TasksPlugin.Classes.Parser;
using Melnotro.DxpAppServer.NotificationPlugins.TasksPlugin.Data;
using Melnotro.DxpAppServer.NotificationsCommon;
using Melnotro.DxpAppServer.NotificationsCommon.Data;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using Newtonsoft.Json;

namespace Melnotro.DxpAppServer.NotificationPlugins.TasksPlugin
{
    /// <summary>
    /// Listens on the Tasks service's channel for lifecycle (approval) request and part request events, and tells the
    /// users and roles each task is assigned to.
    /// </summary>
    public class TasksPlugin : NotificationPlugin
    {
        /// <summary>
        /// The same channel name is registered and then given to the listener registration.
        /// </summary>
        private const string ChannelName = "TasksChannel";
        /// <summary>
        /// ReadEvents must use the listener name that Initialize registered.
        /// </summary>
        private const string ListenerName = "NotifTasksPluginListener";
        /// <summary>
        /// Set only in Initialize; both fields stay null before it runs, which is why Shutdown uses
        /// null-conditional calls.
        /// </summary>
        private CancellationTokenSource cancellationTokenSource;
        private Task readEventsTask;

        public TasksPlugin(IPluginParameters pluginParameters)
            : base(pluginParameters)
        {
            NLogHelper.ConfigurateLogger("NotificationsService/Plugins/TasksPlugin");
        }

        /// <summary>
        /// A null lease makes this cross-domain object live until its domain unloads instead of
        /// expiring.
        /// </summary>
        public override object InitializeLifetimeService()
        {
            return null;
        }

        public override string Name
        {
            // Gives the runtime type name, which is "TasksPlugin" for this class.
            get { return GetType().Name; }
        }

        public override void Initialize()
        {
            NLogHelper.Trace("Initialize...");
            try
            {
                PellelixClient = new PELLELIXClient(AppsServerConfigWrapper.Instance.PellelixServiceUrl);
                // This session serves registration only, because ReadEventsAction fetches the
                // session again before every read.
                PellelixClient.SessionID = SessionValidator.GetSessionId();
                PellelixClient.RegisterEventChannel(ChannelName);
                PellelixClient.RegisterEventListener(ListenerName, new List<string> { ChannelName });

                cancellationTokenSource = new CancellationTokenSource();
                // ReadEventsAction runs every CheckNotificationsIntervalInMs milliseconds, and the
                // token passed here is the one Shutdown cancels.
                readEventsTask = PeriodicTaskFactory.Start(ReadEventsAction, SmtpConfiguration.Instance.CheckNotificationsIntervalInMs, 0,
                    synchronous: true, cancelToken: cancellationTokenSource.Token, periodicTaskCreationOptions: TaskCreationOptions.None);

                NLogHelper.Trace("Initialized");
            }
            catch (Exception ex)
            {
                NLogHelper.Error("Initialize error: {0}", NLogHelper.GetExceptionDetails(ex));
                // Rethrown after logging, so the host sees that initialization failed.
                throw;
            }
        }

        public override void Shutdown()
        {
            NLogHelper.Trace("Shutdown...");
            // Stops the periodic read and waits for a run under way: the host unloads this domain next, and a domain
            // unloaded in the middle of a call to PELLELIX never finishes unloading (under Mono).
            cancellationTokenSource?.Cancel();
            // Wait throws AggregateException when the task ended by cancellation or fault, which
            // is expected during shutdown.
            try { readEventsTask?.Wait(); } catch (AggregateException) { }
        }

        private void ReadEventsAction()
        {
            try
            {
                // One data context serves the whole batch, so an entity left from a failed event
                // would otherwise ride along in the next save.
                using (var context = NotificationsCommonUtils.GetDataContext<DataContext>())
                {
                    var parser = new MessageParser();
                    PellelixClient.SessionID = SessionValidator.GetSessionId();
                    // At most 100 events per run, so a larger backlog is spread over later runs.
                    var events = PellelixClient.ReadEvents(100, ListenerName, string.Empty, "PELLELIX", Environment.MachineName);
                    try
                    {
                        foreach (var m in events)
                        {
                            try
                            {
                                // An event sent 16 days ago gives SentTime+15 days before now, so
                                // it is skipped; the finally block still acknowledges it and it
                                // never comes back.
                                if (m.SentTime.AddDays(15) < DateTime.UtcNow)
                                {
                                    NLogHelper.Trace("message expired and will marked as processed: EventGuid='{0}'", m.ID);
                                    continue;
                                }

                                dynamic contentJson = JsonConvert.DeserializeObject(m.Content);
                                // The Action string in the JSON content picks the strategy, and an
                                // action with no strategy is skipped but still acknowledged.
                                var strategy = ParserCreator.Create((string)contentJson.Action.Value);
                                if (strategy == null)
                                {
                                    NLogHelper.Trace("message: {0} skipped, Action = {1}", m.ID, (string)contentJson.Action.Value);
                                    continue;
                                }

                                parser.SetStrategy(strategy);
                                NotificationParams notifParams = parser.GetNotificationParams(contentJson, PluginParameters.Space);

                                // The message save and SendNotifications share one scope, so an
                                // exception before Complete rolls back both when the scope is
                                // disposed.
                                using (var ts = new TransactionScope())
                                {
                                    var newMessage = new TblMessages
                                    {
                                        Guid = Guid.NewGuid().ToString().ToUpper(),
                                        CreatedByGuid = notifParams.AuthorGuid,
                                        EventSourceId = ((EventTypeCommon)notifParams.EventKind).GetGuid(),
                                        ObjectGuid = notifParams.TaskGuid,
                                        CreatedAt = notifParams.CreatedAt,
                                        Text = System.Text.Encoding.UTF8.GetBytes(notifParams.MessageText)
                                    };
                                    context.Messages.Add(newMessage);
                                    try
                                    {
                                        context.SaveChanges();
                                    }
                                    catch (Exception)
                                    {
                                        // A failed new message is detached, so the next event's save does not retry it.
                                        context.Entry(newMessage).State = System.Data.Entity.EntityState.Detached;
                                        throw;
                                    }

                                    parser.SendNotifications(context, newMessage.Guid, notifParams);
                                    ts.Complete();
                                }
                                NLogHelper.Trace("processed message: EventGuid='{0}', TaskGuid='{1}'", m.ID, notifParams.TaskGuid);
                            }
                            catch (DbEntityValidationException valEx)
                            {
                                // Validation errors are wrapped so the log shows the failing
                                // entities and properties.
                                NLogHelper.Error("processing message EventGuid='{0}' error: {1}", m.ID, new FormattedDbEntityValidationException(valEx));
                            }
                            catch (Exception ex)
                            {
                                NLogHelper.Error("processing message EventGuid='{0}' error: {1}", m.ID, ex);
                            }
                        }
                    }
                    finally
                    {
                        // All events read are acknowledged, failed ones included, so none is
                        // retried; if ReadEvents itself throws, nothing is acknowledged and the
                        // outer catch logs.
                        if (events.Any())
                        {
                            PellelixClient.ProcessEvents(events.Select(e => e.ID).ToList());
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // No exception leaves the action, so a failed run only writes a log entry.
                NLogHelper.Error(e);
            }
        }
    }
}
