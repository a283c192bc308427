/*
 * Periodically reads event messages through PELLELIXClient, turns each eligible one into a stored
 * message plus notifications, and acknowledges the events it read. Initialize registers the
 * channel and listener, makes sure the vault has an event channel set, then starts a periodic task
 * that runs ReadEventsAction; Shutdown cancels that task and waits for it. Each run opens one data
 * context, picks a parser strategy from the message's Action field, saves a TblMessages row inside
 * a transaction scope and lets the parser send notifications. IDs collected during a run are
 * passed to ProcessEvents in a finally block, so messages that failed are acknowledged too.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Validation;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Melnotro.DxpAppServer.NotificationPlugins.VaultEventsPlugin.Classes.Parser;
using Melnotro.DxpAppServer.NotificationPlugins.VaultEventsPlugin.Data;
using Melnotro.DxpAppServer.NotificationPlugins.VaultEventsPlugin.Models;
using Melnotro.DxpAppServer.NotificationsCommon;
using Melnotro.DxpAppServer.NotificationsCommon.Data;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using Newtonsoft.Json.Linq;

namespace Melnotro.DxpAppServer.NotificationPlugins.VaultEventsPlugin
{
    public class VaultEventsPlugin : NotificationPlugin
    {
        /// <summary>
        /// The same channel name is registered with PELLELIXClient and written into the vault info
        /// when that has none, which links vault events to this listener.
        /// </summary>
        private const string ChannelName = "VaultEventsChannel";
        private const string ListenerName = "NotifVaultEventsPluginListener";
        /// <summary>
        /// Both stay null until Initialize reaches them; Shutdown uses null-conditional calls so it
        /// still works after an early Initialize failure.
        /// </summary>
        private CancellationTokenSource cancellationTokenSource;
        private Task readEventsTask;

        public VaultEventsPlugin(IPluginParameters pluginParameters)
            : base(pluginParameters)
        {
            NLogHelper.ConfigurateLogger("NotificationsService/Plugins/VaultEventsPlugin");
        }

        /// <summary>
        /// Returning null gives this remoting object an infinite lease, so the host's proxy to it
        /// does not expire.
        /// </summary>
        public override object InitializeLifetimeService()
        {
            return null;
        }

        public override string Name
        {
            // Uses the runtime type, so a derived class reports its own name.
            get { return GetType().Name; }
        }

        public override void Initialize()
        {
            try
            {
                NLogHelper.Trace("Initialize...");

                // The session ID set here may go stale; ReadEventsAction sets it again before
                // every read.
                PellelixClient = new PELLELIXClient(AppsServerConfigWrapper.Instance.PellelixServiceUrl) { SessionID = SessionValidator.GetSessionId() };

                PellelixClient.RegisterEventChannel(ChannelName);
                PellelixClient.RegisterEventListener(ListenerName, new List<string> { ChannelName });

                // Runs before the periodic task is created, so if it throws, the error is logged
                // and rethrown and no reading starts.
                CheckVaultInfo();

                // Shutdown cancels the token source.
                cancellationTokenSource = new CancellationTokenSource();
                readEventsTask = PeriodicTaskFactory.Start(ReadEventsAction,
                    SmtpConfiguration.Instance.CheckNotificationsIntervalInMs, 0, -1, -1,
                    true,
                    cancellationTokenSource.Token, TaskCreationOptions.None);

                NLogHelper.Trace("Initialized");
            }
            catch (Exception ex)
            {
                NLogHelper.Error("Initialize error: {0}", NLogHelper.GetExceptionDetails(ex));
                // Rethrown so the host sees that the plugin failed to start.
                throw;
            }
        }

        public override void Shutdown()
        {
            Console.WriteLine("Shutdown...");
            // Stops the periodic read and waits for a run under way: the host unloads this domain next, and a domain
            // unloaded in the middle of a call to PELLELIX never finishes unloading (under Mono).
            cancellationTokenSource?.Cancel();
            // Wait throws AggregateException when the task ended by cancellation or by a fault;
            // Shutdown ignores it, since it only needs the task to have stopped.
            try { readEventsTask?.Wait(); } catch (AggregateException) { }
        }

        private void ReadEventsAction()
        {
            try
            {
                NLogHelper.Debug("listener started");
                // One context serves every message in the batch, so a failed entity must not
                // linger in it; see the catch below.
                using (var context = GetDataContext())
                {
                    var repository = new Repository(context);
                    // A new parser and IDS client with a fresh session ID are built on every run.
                    var parser = new MessageParser(repository, new IDSClient(AppsServerConfigWrapper.Instance.IndetityServiceUrl)
                    {
                        SessionID = SessionValidator.GetSessionId()
                    });

                    PellelixClient.SessionID = SessionValidator.GetSessionId();

                    var eventMessages = PellelixClient.ReadEvents(100, ListenerName, string.Empty, "PELLELIX", Environment.MachineName);
                    var list = new List<string>();
                    try
                    {
                        foreach (PELLELIXQueueMessage mes in eventMessages)
                        {
                            try
                            {
                                // Messages younger than 30 seconds are skipped before their ID is
                                // recorded, so they stay unacknowledged for a later run. Example:
                                // sent at 12:00:00, a run at 12:00:20 skips it, and a run at
                                // 12:00:31 handles it.
                                var isTimeToParse = mes.SentTime.AddSeconds(30) <= DateTime.UtcNow;
                                if (!isTimeToParse) continue;

                                // The ID is recorded before any parsing, so the event is
                                // acknowledged whether it is processed, skipped, expired or
                                // throws.
                                list.Add(mes.ID);
                                // Fifteen-day window: a message sent one day ago is processed,
                                // while one sent sixteen days ago only goes to the else branch and
                                // is acknowledged.
                                if (mes.SentTime.AddDays(15) >= DateTime.UtcNow)
                                {
                                    // message have right time
                                    NLogHelper.Trace("parsing message id= " + mes.ID);
                                    // Content must be JSON with an Action field; if not, the
                                    // exception lands in the per-message catch and the loop moves
                                    // on.
                                    var result = JObject.Parse(mes.Content).ToObject<dynamic>();
                                    // A null strategy means this action has no parser, so the
                                    // event is only logged and acknowledged.
                                    var value = ParserCreator.Create(result.Action.Value.ToString());
                                    if (value == null)
                                    {
                                        NLogHelper.Trace("message id={0} skipped, Action = {1}", mes.ID, result.Action.Value.ToString());
                                        continue;
                                    }
                                    // The parser is shared across the loop, so the strategy must
                                    // be set again for each message before GetNotificationParams.
                                    parser.SetStrategy(value);
                                    NotificationParams np = parser.GetNotificationParams(result, PluginParameters, out string skipReason);
                                    if (np == null)
                                    {
                                        NLogHelper.Trace("message id={0} skipped, Action = {1}, notificationParams = null, skipReason = {2}, content = {3}", mes.ID,
                                            result.Action.Value.ToString(), skipReason, mes.Content);
                                        continue;
                                    }

                                    NLogHelper.Trace("processing message id='{0}', ObjectGuid='{1}, Action = {2}'",
                                        mes.ID,
                                        np.ObjectGuid,
                                        result.Action.Value.ToString());

                                    // The save and SendNotifications share one transaction scope:
                                    // if either throws, Complete is skipped and disposing the
                                    // scope rolls the work back.
                                    using (var transaction = new System.Transactions.TransactionScope())
                                    {
                                        var newMessage = new TblMessages
                                        {
                                            Guid = Guid.NewGuid().ToString().ToUpper(),
                                            CreatedByGuid = np.AuthorGuid,
                                            EventSourceId = ((EventTypeCommon)np.EventKind).GetGuid(),
                                            ObjectGuid = np.TargetObjectGuid,
                                            CreatedAt = np.CreatedAt,
                                            Text = System.Text.Encoding.UTF8.GetBytes(np.MessageText),
                                        };
                                        try
                                        {
                                            context.Messages.Add(newMessage);
                                            context.SaveChanges();
                                        }
                                        catch (Exception)
                                        {
                                            // On a failed save the new message is detached, and any
                                            // stored row with its Guid is removed before rethrowing,
                                            // so the context does not keep the failed entity for the
                                            // next event in this loop.
                                            context.Entry(newMessage).State = System.Data.Entity.EntityState.Detached;
                                            // Looks the message up by its Guid, in case a row with
                                            // it was stored before the failure.
                                            var messageToRemove =
                                                context.Messages.FirstOrDefault(m => m.Guid == newMessage.Guid);
                                            if (messageToRemove != null)
                                            {
                                                context.Messages.Remove(messageToRemove);
                                                context.SaveChanges();
                                            }

                                            throw;
                                        }

                                        // Notifications are linked to the stored message through
                                        // its Guid, so this must follow a successful save.
                                        parser.SendNotifications(context, newMessage.Guid, np.TargetObjectGuid,
                                            np.FolderGuid);

                                        transaction.Complete();
                                    }

                                    NLogHelper.Trace("processed message: id='{0}', ObjectGuid='{1}', Action = {2}",
                                        mes.ID,
                                        np.ObjectGuid,
                                        result.Action.Value.ToString());
                                }
                                else
                                {
                                    // PELLELIX generate messages with old dates
                                    NLogHelper.Trace("message expired and will marked as processed: id ='{0}', Content='{1}'", mes.ID, mes.Content);
                                }
                            }
                            catch (DbEntityValidationException ex)
                            {
                                // Validation failures are wrapped so their per-entity errors
                                // appear in the log; the loop then goes on to the next message.
                                NLogHelper.Error("processing message id='{0}', content={1}, error: {2}", mes.ID, mes.Content, new FormattedDbEntityValidationException(ex));
                            }
                            catch (Exception ex)
                            {
                                // Any other per-message error is logged here and does not stop the
                                // batch.
                                NLogHelper.Error("processing message id='{0}', content='{1}', error: {2}", mes.ID, mes.Content, NLogHelper.GetExceptionDetails(ex));
                            }
                        }
                    }
                    finally
                    {
                        // Runs even if enumerating the events throws, so every ID recorded so far
                        // is still acknowledged; with no IDs, ProcessEvents is not called.
                        if (list.Any())
                        {
                            PellelixClient.ProcessEvents(list);
                        }
                    }
                }
                NLogHelper.Debug("listener stopped");
            }
            catch (Exception ex)
            {
                // Errors from creating the context, reading or acknowledging are logged here and
                // not rethrown.
                NLogHelper.Error(ex);
            }
        }

        private DataContext GetDataContext()
        {
            // Each run gets its own context, which the using block in ReadEventsAction disposes.
            return NotificationsCommonUtils.GetDataContext<DataContext>();
        }

        private void CheckVaultInfo()
        {
            var client = new VaultClient(AppsServerConfigWrapper.Instance.VaultServiceUrl) { SessionID = SessionValidator.GetSessionId() };
            VaultInfo vaultInfo = client.GetVaultInfo();
            // Only an empty channel is filled in; a vault that already names any channel, even
            // another one, is left unchanged.
            if (string.IsNullOrEmpty(vaultInfo.EventChannel))
            {
                vaultInfo.EventChannel = ChannelName;
                // Note: PELLELIXClient not supports parameters. This parameters using only for VaultClient
                vaultInfo.Parameters = String.Empty;
                client.UpdateVaultInfo(vaultInfo);
            }
        }
    }
}
