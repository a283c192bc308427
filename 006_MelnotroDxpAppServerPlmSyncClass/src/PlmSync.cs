/*
 * Polls an event queue and forwards vault save events to a PLM system. The constructor builds four
 * service clients from configuration. Init, reached through GetUpdatePeriod, gives those clients a
 * shared session, makes sure the vault has an event channel, and registers that channel and a
 * listener. Each call to Sync, which receives an AutoResetEvent as its state, guards against
 * overlap and runs ReadEventsAction. That method loads PLM credentials from the settings service,
 * reads queued events, passes each ripe "Add" event to a parsing strategy, and finally
 * acknowledges the handled event IDs back to the queue.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Configuration;

using Melnotro.DxpAppServer.PlmSync.Classes.Parser;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using System.Security.Cryptography.X509Certificates;
using Windchill.Sdk;

namespace Melnotro.DxpAppServer.PlmSync.Classes
{
    /// <summary>
    /// Main Sync class
    /// </summary>
    public class PlmSync
    {
        private const string ChannelName = "VaultEventsChannel";
        private const string ListenerName = "NotifVaultEventsPlmSyncListener";

        /// <summary>
        /// Static, so this busy flag is shared by every PlmSync instance in the process; it stays
        /// true while ReadEventsAction runs, so an overlapping Sync call returns at once.
        /// </summary>
        private static Boolean processBusy = false;
        private SettingsClient SettingsServiceClient { get; set; }
        private VaultClient VaultClient { get; set; }
        private PlmSyncClient PlmSyncServiceClient { get; set; }
        private PELLELIXClient PellelixClient { get; set; }

        /// <summary>
        /// Clients get only their URLs here; ValidateSession gives them a session ID before Init
        /// and ReadEventsAction use them.
        /// </summary>
        public PlmSync()
        {
            SettingsServiceClient = new SettingsClient(AppsServerConfigWrapper.Instance.SettingsServiceUrl);
            VaultClient = new VaultClient(AppsServerConfigWrapper.Instance.VaultServiceUrl);
            PlmSyncServiceClient = new PlmSyncClient(AppsServerConfigWrapper.Instance.PlmSyncServiceUrl);
            PellelixClient = new PELLELIXClient(AppsServerConfigWrapper.Instance.PellelixServiceUrl);
        }

        /// <summary>
        /// Get Update Period
        /// </summary>
        /// <returns></returns>
        public int GetUpdatePeriod()
        {
            // Init runs first, so the period is only read once the clients are authenticated and
            // the channel and listener are registered; any exception there is logged and the
            // default is returned.
            try
            {
                Init();
                int updatePeriod;
                // A missing or non-integer app setting falls back to the default, e.g. "abc" gives
                // 15000 ms, while a value such as "-5" parses and is returned unchanged.
                if (int.TryParse(
                        ConfigurationManager.AppSettings[Constants.UpdatePeriodParamName],
                        out updatePeriod) == false)
                {
                    updatePeriod = Constants.PlmUpdateDefaultValue;
                }
                return updatePeriod;
            }
            catch (Exception ex)
            {
                PlmSyncLogHelper.Error(
                    string.Format(
                        "Impossible to obtain update interval. Service will use default value {0} ms. Error details: {1}",
                        Constants.PlmUpdateDefaultValue,
                        NLogHelper.GetExceptionDetails(ex)));
                return Constants.PlmUpdateDefaultValue;
            }
        }

        /// <summary>
        /// Start Sync action
        /// </summary>
        /// <param name="callbackParameter"></param>
        public void Sync(Object callbackParameter)
        {
            // An overlapping call returns without touching the event, so it does not release
            // anyone waiting on it.
            if (processBusy)
            {
                return;
            }
            ((AutoResetEvent)callbackParameter).Reset();
            processBusy = true;
            try
            {
                ReadEventsAction();
            }
            catch (Exception ex)
            {
                PlmSyncLogHelper.Error(string.Format("Synchronization failed. Reason: {0}", ex.Message));
            }
            finally
            {
                processBusy = false;
            }
            ((AutoResetEvent)callbackParameter).Set();
        }

        /// <summary>
        /// Initialization client
        /// </summary>
        public void Init()
        {
            // The session is attached first because every later call here goes through the
            // clients; CheckVaultInfo then makes sure the vault names the channel before the
            // channel and listener are registered.
            ValidateSession();
            CheckVaultInfo();
            
            PellelixClient.RegisterEventChannel(ChannelName);
            PellelixClient.RegisterEventListener(ListenerName, new List<string> { ChannelName });
        }

        /// <summary>
        /// Validate session on clients
        /// </summary>
        private void ValidateSession()
        {
            // One session ID, cached and revalidated by SessionValidator, is shared by all four
            // clients.
            var sessionId = SessionValidator.GetSessionId();
            PellelixClient.SessionID = sessionId;
            VaultClient.SessionID = sessionId;
            PlmSyncServiceClient.SessionId = sessionId;
            SettingsServiceClient.SessionId = sessionId;
        }
        /// <summary>
        /// Read event action
        /// </summary>
        private void ReadEventsAction()
        {
            try
            {
                PlmSyncLogHelper.Debug("Listener started");
                ValidateSession();
                // Any key the settings service does not return becomes null, and the empty check
                // below then ends the run before any event is read.
                var reader = SettingsServiceClient.GetSettings(new string[] { Constants.SettingSysUserName, Constants.SettingSysUserPassowrd, Constants.SettingSysURL});
                var username = reader.ContainsKey(Constants.SettingSysUserName) ? reader[Constants.SettingSysUserName] : null;
                var password = reader.ContainsKey(Constants.SettingSysUserPassowrd) ? reader[Constants.SettingSysUserPassowrd] : null;
                var loginUrl = reader.ContainsKey(Constants.SettingSysURL) ? reader[Constants.SettingSysURL] : null;

                if (string.IsNullOrEmpty(username) || string.IsNullOrEmpty(password) || string.IsNullOrEmpty(loginUrl))
                {
                    PlmSyncLogHelper.Trace("Can not start service. User preferences not defined");
                    return;
                }

                // The listener name ties this read to the listener registered in Init.
                var events = PellelixClient.ReadEvents(100, ListenerName, string.Empty, Constants.AppNamePellelix, Environment.MachineName);

                List<string> processedEvents = new List<string>();
                try
                {
                    PlmSyncLogHelper.Trace("Found {0} events", events.Count);

                    if (string.IsNullOrEmpty(username))
                    {
                        PlmSyncLogHelper.Debug("Windchill UserName is empty");
                        return;
                    }
                    if (string.IsNullOrEmpty(loginUrl))
                    {
                        PlmSyncLogHelper.Debug("Windchill Url is empty");
                        return;
                    }

                    // One PLM SDK instance, built from the settings credentials, serves every
                    // event in this batch.
                    IWindchillSdk windchillSdk = new global::Windchill.Sdk.Implementation(username, password, loginUrl);

                    foreach (PELLELIXQueueMessage rem in events)
                    {
                        // Events younger than 30 seconds are neither parsed nor added to the
                        // acknowledgement list, so they are left for a later run. For example, an
                        // event sent 10 s ago is skipped, one sent 2 hours ago is parsed, and one
                        // sent 20 days ago is acknowledged as expired without parsing.
                        if (rem.SentTime.AddSeconds(30) <= DateTime.UtcNow)
                        {
                            // The ID is recorded before parsing, so an event whose action has no
                            // parser, or whose parsing throws, is still acknowledged in the
                            // finally block.
                            processedEvents.Add(rem.ID);
                            // skip too old messages
                            if (rem.SentTime.AddDays(15) >= DateTime.UtcNow)
                            {
                                PlmSyncLogHelper.Trace("parsing message id= " + rem.ID);
                                dynamic contentJson = Newtonsoft.Json.Linq.JObject.Parse(rem.Content).ToObject<object>();

                                // The action string at DxpObjectSave.Value.Action selects the
                                // strategy; only "Add" yields one, and any other action gives
                                // null, so the event is skipped.
                                IParsingStrategy parserStrategy = ParserCreator.Create(contentJson.DxpObjectSave.Value.Action.ToString());

                                if (parserStrategy == null)
                                {
                                    PlmSyncLogHelper.Trace("message id={0} skipped, Action = {1}", rem.ID, contentJson.DxpObjectSave.Value.Action.ToString());
                                    continue;
                                }

                                parserStrategy.Process(VaultClient, windchillSdk, PlmSyncServiceClient, SettingsServiceClient, contentJson);

                                PlmSyncLogHelper.Trace("processed message: EventGuid='{0}'", rem.ID);
                            }
                            else
                            {
                                PlmSyncLogHelper.Trace("message expired and will marked as processed: id ='{0}', Content='{1}'", rem.ID, rem.Content);
                                continue;
                            }
                        }
                    }
                }
                finally
                {
                    // This runs even when processing throws, so events handled before the failure
                    // are acknowledged; the exception then reaches the outer catch, and the rest
                    // of the batch stays unacknowledged.
                    if (processedEvents.Any())
                    {
                        PellelixClient.ProcessEvents(processedEvents);
                    }
                }
                PlmSyncLogHelper.Debug("Listener stopped");
            }
            catch (Exception ex)
            {
                PlmSyncLogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Initialization channel, register if not created
        /// </summary>
        private void CheckVaultInfo()
        {
            // If the vault has no event channel yet, it is set to this service's channel and its
            // Parameters are cleared; an existing channel name is left as it is.
            var vaultInfo = VaultClient.GetVaultInfo();
            if (string.IsNullOrEmpty(vaultInfo.EventChannel))
            {
                vaultInfo.EventChannel = ChannelName;
                vaultInfo.Parameters = string.Empty;
                VaultClient.UpdateVaultInfo(vaultInfo);
            }
        }
    }
}
