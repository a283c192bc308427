/*
 * Polls the PELLELIX event service for license events on a timer and turns each one into a stored
 * message plus notifications. Initialize registers a channel and a listener, then starts a
 * synchronous periodic task that runs ReadEventsAction; Shutdown cancels that task and waits for
 * it. Each run reads a batch of events and skips those older than 15 days. For each remaining
 * event it maps the JSON EventType to a common event type, picks a parsing strategy for it, and
 * saves the message and its notifications in one transaction. The whole batch is marked processed
 * in a finally block, whether each event succeeded, failed or expired.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Melnotro.DxpAppServer.NotificationPlugins.LicensesPlugin.Classes.Parser;
using Melnotro.DxpAppServer.NotificationPlugins.LicensesPlugin.Data;
using Melnotro.DxpAppServer.NotificationsCommon;
using Melnotro.DxpAppServer.NotificationsCommon.Data;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;

namespace Melnotro.DxpAppServer.NotificationPlugins.LicensesPlugin
{
    public class LicensesPlugin : NotificationPlugin
    {
        private const string ObjectKind = "F3C64EA5-3F7D-11E5-ACF4-22000B6D04D1";

        /// <summary>
        /// Initialize registers the channel under this name, and the listener subscribes to it by
        /// the same name.
        /// </summary>
        private const string ChannelName = "LicensesChannel";
        /// <summary>
        /// ReadEventsAction reads events for this listener name.
        /// </summary>
        private const string ListenerName = "NotifLicensesPluginListener";
        /// <summary>
        /// Shutdown cancels this source to stop the periodic reads.
        /// </summary>
        private CancellationTokenSource cancellationTokenSource;
        /// <summary>
        /// Shutdown waits on this task so that a run already under way can finish.
        /// </summary>
        private Task readEventsTask;

        public LicensesPlugin(IPluginParameters pluginParameters)
            : base(pluginParameters)
        {
            NLogHelper.ConfigurateLogger("NotificationsService/Plugins/LicensesPlugin");
        }

        public override object InitializeLifetimeService()
        {
            // A null lease gives this remoted object an infinite lifetime, so it is not
            // disconnected when a lease expires.
            return null;
        }

        public override string Name
        {
            // Returns the runtime type name, so a subclass would report its own name.
            get { return GetType().Name; }
        }

        public override void Initialize()
        {
            NLogHelper.Trace("Initialize...");
            try
            {
                PellelixClient = new PELLELIXClient(AppsServerConfigWrapper.Instance.PellelixServiceUrl);
                // The session ID is set before registering the channel and listener.
                PellelixClient.SessionID = SessionValidator.GetSessionId();
                PellelixClient.RegisterEventChannel(ChannelName);
                PellelixClient.RegisterEventListener(ListenerName, new List<String>() { ChannelName });

                // The runs do not overlap: a run reads again the events the one before it has not yet marked processed.
                cancellationTokenSource = new CancellationTokenSource();
                // The interval comes from the SMTP configuration, and the token lets Shutdown stop
                // further runs.
                readEventsTask = PeriodicTaskFactory.Start(
                    ReadEventsAction,
                    SmtpConfiguration.Instance.CheckNotificationsIntervalInMs,
                    synchronous: true,
                    cancelToken: cancellationTokenSource.Token,
                    periodicTaskCreationOptions: TaskCreationOptions.None);

                NLogHelper.Trace("Initialized");
            }
            catch (Exception ex)
            {
                NLogHelper.Error("Initialize error: {0}", NLogHelper.GetExceptionDetails(ex));
                // The error is logged and then rethrown, so the caller sees that initialization
                // failed.
                throw;
            }
        }

        public override void Shutdown()
        {
            NLogHelper.Trace("Shutdown...");
            // Stops the periodic read and waits for a run under way: the host unloads this domain next, and a domain
            // unloaded in the middle of a call to PELLELIX never finishes unloading (under Mono).
            cancellationTokenSource?.Cancel();
            // Wait throws AggregateException when the task was cancelled or faulted; swallowing it
            // lets shutdown continue.
            try { readEventsTask?.Wait(); } catch (AggregateException) { }
        }

        /// <summary>
        /// One polling run. Errors in reading or marking events land in the outer catch and are
        /// logged there instead of propagating.
        /// </summary>
        private void ReadEventsAction()
        {
            try
            {
                NLogHelper.Trace("listener started");
                // A new context is created for each run and disposed at the end of it.
                using (var context = GetDataContext())
                {
                    // A single parser, with an IDS client carrying the current session, serves the
                    // whole batch; only its strategy changes from event to event.
                    var parser = new MessageParser(new IDSClient(AppsServerConfigWrapper.Instance.IndetityServiceUrl)
                    {
                        SessionID = SessionValidator.GetSessionId()
                    });

                    // The session ID is refreshed on every run.
                    PellelixClient.SessionID = SessionValidator.GetSessionId();
                    var events = PellelixClient.ReadEvents(100, ListenerName, String.Empty, "PELLELIX", Environment.MachineName);
                    try
                    {
                        foreach (var eventDescription in events)
                        {
                            try
                            {
                                // Example: an event sent at 10:00 on the 1st is processed until
                                // 10:00 on the 16th. After that it is only logged, and the finally
                                // block still marks it processed.
                                if (eventDescription.SentTime.AddDays(15) >= DateTime.UtcNow)
                                {
                                    NLogHelper.Trace("parsing message: " + eventDescription.ID);

                                    dynamic jsonContentObj = Newtonsoft.Json.JsonConvert.DeserializeObject(eventDescription.Content);

                                    // Enum.Parse is case-sensitive and also accepts numeric
                                    // strings: "AssignmentAlmostFull" and "0" both give
                                    // AssignmentAlmostFull. An unknown name throws, and the
                                    // per-event catch logs it.
                                    var licenseEventType = Enum.Parse(typeof(LicenseEventType), jsonContentObj.EventType.Value.ToString());
                                    EventTypeCommon eventTypeCommon = GetCommonEventType(licenseEventType);

                                    // The strategy is replaced here because the parser is shared
                                    // across the batch.
                                    parser.SetStrategy(ParserCreator.Create(eventTypeCommon));

                                    NotificationParams notifParams = parser.GetNotificationParams(jsonContentObj, string.Empty);
                                    // The event's sent time overrides any CreatedAt that the
                                    // strategy set.
                                    notifParams.CreatedAt = eventDescription.SentTime;

                                    NLogHelper.Trace("processing message: EventGuid='{0}', ObjectGuid='{1}'", eventDescription.ID, notifParams.ObjectGuid);

                                    // The message insert and the notifications commit together. If
                                    // Complete is not reached, disposing the scope rolls both
                                    // back.
                                    using (var transaction = new System.Transactions.TransactionScope())
                                    {
                                        // The message GUID is an upper-case string and is passed
                                        // on to SendNotifications. The text is stored as UTF-8
                                        // bytes.
                                        var newMessage = new TblMessages
                                        {
                                            Guid = Guid.NewGuid().ToString().ToUpper(),
                                            CreatedByGuid = notifParams.AuthorGuid,
                                            EventSourceId = eventTypeCommon.GetGuid(),
                                            ObjectGuid = notifParams.ObjectGuid,
                                            CreatedAt = notifParams.CreatedAt,
                                            Text = System.Text.Encoding.UTF8.GetBytes(notifParams.MessageText)
                                        };
                                        try
                                        {
                                            context.Messages.Add(newMessage);
                                            context.SaveChanges();
                                        }
                                        catch (Exception)
                                        {
                                            // On a failed save, the new entity is detached from the
                                            // context, and the exception is rethrown to the
                                            // per-event handler.
                                            context.Entry(newMessage).State = System.Data.Entity.EntityState.Detached;
                                            throw;
                                        }
                                        context.SaveChanges();
                                        // The strategy receives the new message's GUID so that its
                                        // notifications refer to that message.
                                        parser.SendNotifications(context, newMessage.Guid, notifParams);
                                        transaction.Complete();
                                    }

                                    NLogHelper.Trace("processed message: EventGuid='{0}', ObjectGuid='{1}'", eventDescription.ID, notifParams.ObjectGuid);
                                }
                                else
                                {
                                    NLogHelper.Trace("message expired and will marked as processed: EventGuid='{0}', Content='{1}'", eventDescription.ID, eventDescription.Content);
                                }
                            }
                            catch (System.Data.Entity.Validation.DbEntityValidationException ex)
                            {
                                // Validation errors are wrapped to format their details. Catching
                                // errors per event keeps one bad event from stopping the rest of
                                // the batch.
                                NLogHelper.Error("processing message EventGuid='{0}' error: {1}", eventDescription.ID, new FormattedDbEntityValidationException(ex));
                            }
                            catch (Exception ex)
                            {
                                NLogHelper.Error("processing message EventGuid='{0}' error: {1}", eventDescription.ID, ex);
                            }
                        }
                    }
                    finally
                    {
                        // Every event read in this run is marked processed, including failed and
                        // expired ones, so a failed event is not read again.
                        if (events.Any())
                        {
                            PellelixClient.ProcessEvents(events.Select(m => m.ID).ToList());
                        }
                    }
                }
                NLogHelper.Trace("listener stopped");
            }
            catch (Exception ex)
            {
                NLogHelper.Error(ex);
            }
        }

        private EventTypeCommon GetCommonEventType(LicenseEventType licenseEventType)
        {
            switch (licenseEventType)
            {
                case LicenseEventType.AssignmentAlmostFull:
                    return EventTypeCommon.LicenseAssignmentAlmostFull;
                case LicenseEventType.LeaseRejectedNoSeats:
                    return EventTypeCommon.LicenseLeaseRejectedNoSeats;
                default:
                    // Covers numeric values that Enum.Parse accepts but that have no name: for
                    // example, "5" parses and then throws here.
                    throw new Exception(String.Format("Undefined LicenseEventType = {0}", licenseEventType));
            }
        }

        private DataContext GetDataContext()
        {
            // The caller owns the returned context and disposes it.
            return NotificationsCommonUtils.GetDataContext<DataContext>();
        }
    }
}
