/*
 * Runs an event-queue web service in which channels are registered, listeners subscribe to
 * channels, and events are posted, read under a per-client lock, marked processed or delayed. Each
 * public operation except PostEventsInternal first checks the caller's session against the
 * identity service. It then hands off to a private Do method that either works on a DataContext
 * directly or delegates to the IDbManager returned by DbManagerHelper. Reading is two-phase: the
 * listener and calling client are resolved, and the client row is created if needed. The manager
 * then locks events for that client, and a fresh context returns the events locked by it.
 */
using System;
using System.ServiceModel.Activation;
using PELLELIX.Contract;
using PELLELIX.Classes;
using PELLELIX.Data;
using System.Linq;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.Behaviors;
using Melnotro.Sdk.DxpAppServer.CynovioMessageBehavior;
using System.Collections.Generic;
using System.Text;
using System.Data.Entity.Infrastructure;
using Melnotro.NetConfiguration.Classes;
using PELLELIX.Classes.DBManagers;

namespace PELLELIX
{
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Required)]
    [ServiceErrorBehavior(typeof(PELLELIXNetServiceErrorHandler))]
    [CynovioFaultFormatterInspector(false)]
    [CynovioFormatterBehavior(changeNamespaces: true)]
    public class PELLELIXService : IEDSService
    {
        /// <summary>
        /// Attempt limit for the optimistic-concurrency loops in DoDelayEvent and
        /// DoRegisterEventChannel: the counter rises only on a DbUpdateException, so after the 20th
        /// failed save the loop ends without throwing.
        /// </summary>
        private const int UpdateRetryMax = 20;

        public PELLELIXService()
        {
            // Every construction of the service calls Start on the shared Scheduler instance.
            Classes.Scheduler.Instance.Start();
        }

        /// <summary>
        /// Throws for an empty id, otherwise asks the identity service to validate it and requires
        /// the returned SessionId to match ignoring case; because the catch wraps everything, both
        /// a mismatch and any client failure surface to the caller as "Wrong SessionID".
        /// </summary>
        internal void ValidateSessionId(string sessionId)
        {
            if (string.IsNullOrEmpty(sessionId))
            {
                throw new Exception("SessionID cannot be null or empty");
            }

            try
            {
                IDSClient client = new IDSClient(Melnotro.NetConfiguration.Classes.AppsServerConfigWrapper.Instance.IndetityServiceUrl);
                IDSLoginResult loginResult = client.ValidateSession(sessionId);
                if (!loginResult.SessionId.Equals(sessionId, StringComparison.InvariantCultureIgnoreCase))
                {
                    throw new Exception("Invalid SessionID");
                }
            }
            catch
            {
                throw new Exception("Wrong SessionID");
            }
        }

        /// <summary>
        /// Looks the event up by its Guid and sets its DelayInterval; an unknown id is silently
        /// ignored.
        /// </summary>
        private void DoDelayEvent(string messageId, int delayTime)
        {
            if (string.IsNullOrEmpty(messageId))
            {
                throw new Exception("Message GUID cannot be null or empty");
            }

            using (DataContext context = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                bool retryOnUpdateFails;
                int retry = 0;
                do
                {
                    retryOnUpdateFails = false;
                    try
                    {
                        TblEvent tblEvent = context.Events.FirstOrDefault(x => x.Guid.Equals(messageId));

                        if (tblEvent != null)
                        {
                            tblEvent.DelayInterval = delayTime;
                            // Resetting SentTime also moves the event later in DoReadEvents, which
                            // orders unprocessed events by SentTime.
                            tblEvent.SentTime = Helper.DateTimeUtcNow;
                            context.SaveChanges();
                        }
                    }
                    catch (DbUpdateException ex)
                    {
                        NLogHelper.Error(ex);
                        retryOnUpdateFails = true;
                        retry++;
                        // Single expects exactly one failing entry; copying the database values
                        // into OriginalValues lets the next SaveChanges pass the concurrency check
                        // with this request's values.
                        var entry = ex.Entries.Single();
                        entry.OriginalValues.SetValues(entry.GetDatabaseValues());
                    }
                } while (retry < UpdateRetryMax && retryOnUpdateFails != false );
            }
        }

        /// <summary>
        /// No validation happens here; channel name, events and delay go to the database manager as
        /// received.
        /// </summary>
        private void DoPostEvents(string channelName, _StringList events, int delayTime)
        {
            IDbManager dbManager = DbManagerHelper.GetManager();

            dbManager.PostEvents(channelName, events, delayTime);
        }

        private void DoProcessEvents(_StringList messageIds)
        {
            IDbManager dbManager = DbManagerHelper.GetManager();

            dbManager.ProcessMessages(messageIds);
        }

        /// <summary>
        /// Validates the caller, caps messageCount at 500, and resolves the listener and client. It
        /// locks up to that many events for the client and returns the unprocessed, client-locked
        /// events for the listener, oldest SentTime first.
        /// </summary>
        private _TQueueMessageList DoReadEvents(string listenerName, string appId, string appName, string computerName, int messageCount = 500)
        {
            if (string.IsNullOrEmpty(listenerName))
            {
                throw new Exception("Listener Name cannot be null or empty");
            }
            if (string.IsNullOrEmpty(appName))
            {
                throw new Exception("App Name cannot be null or empty");
            }
            if (string.IsNullOrEmpty(computerName))
            {
                throw new Exception("Computer Name cannot be null or empty");
            }
            // The reserved "SystemListener" name is refused with the same message as a listener
            // that does not exist, so callers cannot tell the two apart.
            if ("SystemListener".Equals(listenerName, StringComparison.OrdinalIgnoreCase))
            {
                throw new Exception(string.Format("Unknown listener {0}", listenerName));
            }

            // For example, a request for 800 becomes 500, while 100 stays 100.
            messageCount = messageCount > 500 ? 500 : messageCount;

            string listenerGuid = "";
            string clientGuid = "";

            //Get and Lock
            using (DataContext context = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                var listener = context.Listeners.FirstOrDefault(x => x.Name.Equals(listenerName, StringComparison.OrdinalIgnoreCase));

                if (listener == null || string.IsNullOrEmpty(listener.Guid))
                {
                    throw new Exception(string.Format("Unknown listener {0}", listenerName));
                }

                // Upper-casing both sides gives a case-insensitive match on app name and computer
                // name inside the database query.
                var clientQuary = context.Clients.Where(x => x.AppName.ToUpper().Equals(appName.ToUpper()) && x.ComputerName.ToUpper().Equals(computerName.ToUpper()));
                // An empty appId matches only client rows whose AppId is also empty; a non-empty
                // one matches ignoring case.
                var client = string.IsNullOrEmpty(appId)
                    ? clientQuary.FirstOrDefault(x => string.IsNullOrEmpty(x.AppId))
                    : clientQuary.FirstOrDefault(x => x.AppId.ToUpper().Equals(appId.ToUpper()));
                // A missing client, or one stored without a Guid, leads to a new client row being
                // inserted and saved before locking.
                if (client == null || string.IsNullOrEmpty(client.Guid))
                {
                    client = new TblClient { Guid = Helper.GetNewGUID(), AppId = appId, AppName = appName, ComputerName = computerName };
                    context.Clients.Add(client);
                    context.SaveChanges();
                }

                listenerGuid = listener.Guid;
                clientGuid = client.Guid;

                // Locking goes through the database manager rather than this context. The read
                // below only returns rows whose LockBy equals this client's Guid, so it sees only
                // what was locked for this client.
                LockEvents(listenerGuid, clientGuid, messageCount);
            }

            //Read
            using (DataContext context = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                _TQueueMessageList messages = new _TQueueMessageList();

                var list = context.Events
                    .Join(context.Channels, e => e.ChannelGuid, c => c.Guid, (e, c) => new { e.Guid, e.ChannelGuid, c.Name, e.ListenerGuid, e.SentTime, e.DelayInterval, e.Processed, e.LockTime, e.LockBy, e.Data })
                    .Where(x => x.Processed == 0 && x.ListenerGuid == listenerGuid && x.LockBy == clientGuid)
                    .OrderBy(x => x.SentTime)
                    .Take(messageCount);
                // Enumerating here executes the join of events to channels, which supplies the
                // channel name for each message.
                foreach (var current in list)
                {
                    var m = new TQueueMessage
                    {
                        ID = current.Guid,
                        QueueID = current.ListenerGuid,
                        Channel = current.Name,
                        ChannelID = current.ChannelGuid,
                        Content = Encoding.UTF8.GetString(current.Data),
                        SentTime = current.SentTime,
                        DelayTime = current.DelayInterval
                    };
                    messages.Add(m);
                }

                return messages;
            }
        }

        private void LockEvents(string listenerGUID, string clientGUID, int messageCount=500)
        {
            IDbManager dbManager = DbManagerHelper.GetManager();

            dbManager.LockEvents(listenerGUID, clientGUID, messageCount);
        }

        /// <summary>
        /// Registration is idempotent: a channel whose name already exists, compared ignoring case,
        /// is left alone. A failed insert goes through the same retry pattern as DoDelayEvent.
        /// </summary>
        private void DoRegisterEventChannel(string channelName)
        {
            if (string.IsNullOrEmpty(channelName))
            {
                throw new Exception("ChanelName cannot be null or empty");
            }

            using (DataContext context = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                bool retryOnUpdateFails;
                int retry = 0;
                do
                {
                    retryOnUpdateFails = false;
                    try
                    {
                        var channel = context.Channels.FirstOrDefault(x => x.Name.Equals(channelName, StringComparison.OrdinalIgnoreCase));
                        if (channel == null)
                        {
                            channel = new TblChannel { Guid = Helper.GetNewGUID(), Name = channelName };
                            context.Channels.Add(channel);
                            context.SaveChanges();
                        }
                    }
                    catch (DbUpdateException ex)
                    {
                        NLogHelper.Error(ex);
                        retryOnUpdateFails = true;
                        retry++;
                        var entry = ex.Entries.Single();
                        entry.OriginalValues.SetValues(entry.GetDatabaseValues());
                    }
                } while (retry < UpdateRetryMax && retryOnUpdateFails != false);
            }
        }

        /// <summary>
        /// Creates the listener when absent, then subscribes it to each named channel. Every
        /// channel must already exist, so channels have to be registered before listeners refer to
        /// them.
        /// </summary>
        private void DoRegisterEventListener(string listenerName, _StringList channelNames)
        {
            if (string.IsNullOrEmpty(listenerName))
            {
                throw new Exception("ListenerName cannot be null or empty");
            }
            if (channelNames == null || channelNames.Count == 0)
            {
                throw new Exception("ChannelNames cannot be null or empty");
            }

            using (DataContext context = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                var listener = context.Listeners.FirstOrDefault(x => x.Name.Equals(listenerName, StringComparison.OrdinalIgnoreCase));
                if (listener == null)
                {
                    listener = new TblListener { Guid = Helper.GetNewGUID(), Name = listenerName };
                    context.Listeners.Add(listener);
                    context.SaveChanges();
                }
                // Each subscription is saved as soon as it is added, so subscriptions made before
                // a later empty or unknown name throws stay in the database.
                foreach (var name in channelNames)
                {
                    string n = name;
                    if (string.IsNullOrEmpty(n))
                    {
                        throw new Exception("Chanell Name cannot be null or empty");
                    }
                    var channel = context.Channels.FirstOrDefault(c => c.Name.Equals(n, StringComparison.OrdinalIgnoreCase));
                    if (channel == null)
                    {
                        throw new Exception(string.Format("Unknown channel '{0}'", n));
                    }
                    // An existing listener-channel pair is reused, so repeating a channel name or
                    // re-registering creates no duplicate subscription.
                    TblSubscription subscription = context.Subscriptions.FirstOrDefault(x => x.ListenerGuid == listener.Guid && x.ChannelGuid == channel.Guid);
                    if (subscription == null)
                    {
                        subscription = new TblSubscription { Guid = Helper.GetNewGUID(), ListenerGuid = listener.Guid, ChannelGuid = channel.Guid };
                        context.Subscriptions.Add(subscription);
                        context.SaveChanges();
                    }
                }
            }
        }

        /// <summary>
        /// Performs no argument checks; an unknown listener, or channel names that match nothing,
        /// simply remove nothing.
        /// </summary>
        private void DoUnRegisterEventListener(string listenerName, _StringList channelNames)
        {
            using (DataContext context = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                // Channels are matched by a Contains on the name list, not by the explicit
                // ignore-case comparison used for lookups elsewhere.
                var channels = context.Channels.Where(x => channelNames.Contains(x.Name));
                var listener = context.Listeners.FirstOrDefault(x => x.Name.Equals(listenerName, StringComparison.OrdinalIgnoreCase));
                if (listener != null && !string.IsNullOrEmpty(listener.Guid))
                {
                    foreach (var channel in channels)
                    {
                        var channelGUID = channel.Guid;
                        var subscriptions = context.Subscriptions.Where(x => x.ChannelGuid == channelGUID && x.ListenerGuid == listener.Guid);
                        foreach (var subscription in subscriptions)
                        {
                            context.Subscriptions.Remove(subscription);
                        }
                    }
            
                    // All removals are committed together in a single SaveChanges after the loops.
                    context.SaveChanges();
                }
            }
        }
        #region IEDSService

        /// <summary>
        /// Each operation validates the session before doing any work, so a rejected session leaves
        /// the database untouched.
        /// </summary>
        public DelayEventResponse DelayEvent(DelayEventRequest request)
        {
            ValidateSessionId(request.SessionID);

            DoDelayEvent(request.MessageId, request.DelayTime);

            return new DelayEventResponse();
        }

        public PostEventsResponse PostEvents(PostEventsRequest request)
        {
            ValidateSessionId(request.SessionID);

            DoPostEvents(request.ChannelName, request.Events, request.DelayTime);

            return new PostEventsResponse();
        }

        /// <summary>
        /// This variant skips session validation and otherwise behaves like PostEvents.
        /// </summary>
        public PostEventsInternalResponse PostEventsInternal(PostEventsInternalRequest request)
        {
            DoPostEvents(request.ChannelName, request.Events, request.DelayTime);

            return new PostEventsInternalResponse();
        }

        public ProcessEventsResponse ProcessEvents(ProcessEventsRequest request)
        {
            ValidateSessionId(request.SessionID);

            DoProcessEvents(request.MessageIds);

            return new ProcessEventsResponse();
        }

        public ReadEventsResponse ReadEvents(ReadEventsRequest request)
        {
            ValidateSessionId(request.SessionID);

            // No message count is passed, so each read uses DoReadEvents' default of 500.
            var messages = DoReadEvents(request.ListenerName, request.XAppId, request.XAppName, request.ComputerName);

            return new ReadEventsResponse(messages);
        }

        public RegisterEventChannelResponse RegisterEventChannel(RegisterEventChannelRequest request)
        {
            ValidateSessionId(request.SessionID);

            DoRegisterEventChannel(request.ChannelName);

            return new RegisterEventChannelResponse();
        }

        public RegisterEventListenerResponse RegisterEventListener(RegisterEventListenerRequest request)
        {
            ValidateSessionId(request.SessionID);

            DoRegisterEventListener(request.ListenerName, request.ChannelNames);

            return new RegisterEventListenerResponse();
        }

        public UnRegisterEventListenerResponse UnRegisterEventListener(UnRegisterEventListenerRequest request)
        {
            ValidateSessionId(request.SessionID);

            DoUnRegisterEventListener(request.ListenerName, request.ChannelNames);

            return new UnRegisterEventListenerResponse();
        }
        #endregion IEDSService
    }
}
