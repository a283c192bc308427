/*
 * Declares the contract between the WebSocket servers and the per-connection handlers. Servers
 * keep channel subscriptions keyed by channel name. Each handler carries its user, a client key
 * used to match it, and the names of the channels it has joined.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;

using WebSocketSharp;
using WebSocketSharp.Server;

namespace Melnotro.DxpAppServer.WebSocketService
{
    public interface IWS
    {
        void Start();
        void Stop();

        IEnumerable<string> GetActiveUsers(string channelName);

        void Subscribe(string channelName, IWSHandler handler);
        void UnSubscribe(string channelName, IWSHandler handler);
        void UnSubscribeAll(IWSHandler handler);

        List<IWSHandler> GetHandlers(string channelName);

        string GetExchangePointUrl();
    }

    public interface IWSHandler
    {
        string UserId { get; set; }
        string ClientId { get; set; }
        List<string> Channels { get; set;}
    }
}
