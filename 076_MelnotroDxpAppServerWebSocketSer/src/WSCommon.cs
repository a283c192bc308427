/*
 * Holds channel subscriptions for all server variants in a concurrent map from channel name to
 * handler list, and keeps each handler's own Channels list in step with it. Subscribe and
 * UnSubscribe replace a channel's list with a new one rather than editing it, so a list already
 * returned by GetHandlers is not changed by later calls. A connection's OnClose calls
 * UnSubscribeAll, which drains the handler's Channels through UnSubscribe.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace Melnotro.DxpAppServer.WebSocketService
{
    /// <summary>
    /// Base class for websocket servers
    /// </summary>
    public class WSCommon : IWS
    {
        private ConcurrentDictionary<string, List<IWSHandler>> subscriptions = new ConcurrentDictionary<string, List<IWSHandler>>();

        virtual public void Start()
        {
        }

        virtual public void Stop()
        {
        }

        virtual public IEnumerable<string> GetActiveUsers(string channelName)
        {
            if (subscriptions.ContainsKey(channelName))
            {
                // Returns null, not an empty sequence, for a channel never seen; a channel emptied
                // by unsubscribes gives an empty result.
                return subscriptions[channelName].Select(s => s.UserId).ToList().Distinct();
            }

            return null;
        }

        public void Subscribe(string channelName, IWSHandler handler)
        {
            var newSubscription = new List<IWSHandler> { handler };

            subscriptions.AddOrUpdate(channelName, newSubscription, (channel, oldSubscription) =>
            {
                if (oldSubscription == null)
                {
                    oldSubscription = newSubscription;
                }
                else
                {
                    // Subscribing the same handler twice adds it twice to the list, while its
                    // Channels records the name only once.
                    oldSubscription = oldSubscription.Concat(newSubscription).ToList();
                }

                return oldSubscription;
            });

            if (!handler.Channels.Contains(channelName))
            {
                handler.Channels.Add(channelName);
            }
        }

        public void UnSubscribe(string channelName, IWSHandler handler)
        {
            // For a channel with no entry, the empty list is stored and the handler's Channels is
            // left untouched.
            subscriptions.AddOrUpdate(channelName, new List<IWSHandler>(), (channel, oldSubscription) =>
            {
                if (oldSubscription != null)
                {
                    // Removal matches on ClientId, so every entry sharing the handler's ClientId
                    // is dropped, including duplicates from repeated Subscribe calls.
                    oldSubscription = oldSubscription.Where(a => handler.ClientId != a.ClientId).ToList();
                }

                if (handler.Channels.Contains(channelName))
                {
                    handler.Channels.Remove(channelName);
                }

                return oldSubscription;
            });
        }

        public void UnSubscribeAll(IWSHandler handler)
        {
            while (handler.Channels.Count > 0)
            {
                UnSubscribe(handler.Channels.First(), handler);
            }
        }

        public List<IWSHandler> GetHandlers(string channelName)
        {
            var item = subscriptions.FirstOrDefault(a => a.Key.Equals(channelName));
            // A default pair, with a null key and a null value, means no match, and a new empty
            // list is returned instead.
            return !item.Equals(new KeyValuePair<string, List<IWSHandler>>()) ? item.Value : new List<IWSHandler>();
        }

        virtual public string GetExchangePointUrl() {
            return String.Empty;
        }
    }
}
